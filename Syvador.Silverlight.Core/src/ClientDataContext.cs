/*
 * Base binding context for a client view, holding the signed-in client, a key and busy flags. Each
 * setter raises change notification, and IsBusy is recomputed from the loading and saving flags.
 * Subclasses react to key changes by overriding the protected hook.
 */
using Syvador.Silverlight.Core.Services.Authentication;
using Syvador.Silverlight.Core.Services;

namespace Syvador.Silverlight.Core;

/// <summary>
/// Основа DataContext клиентского представления (UserControl или ChildWindow) 
/// </summary>
public class ClientDataContext : Объект
{
    private Пользователь _клиент;
    private string _ключ;

    public Пользователь Клиент
    {
        get => _клиент;
        set
        {
            _клиент = value;
            OnPropertyChanged(nameof(Клиент));
        }
    }

    public string Ключ
    {
        get => _ключ;
        set
        {
            // Assigning an equal key does nothing, so the hook and the notification fire only on a
            // real change.
            if (value == Ключ)
                return;

            var old = Ключ;
            _ключ = value;
            // The hook runs before PropertyChanged, so an override already sees the new key stored
            // and gets the previous one as an argument.
            OnКлючИзменен(old, Ключ);
            OnPropertyChanged(nameof(Ключ));
        }
    }

    private bool _isLoading;
    /// <summary>
    /// IsBusy has no field; the IsLoading and IsSaving setters raise its notification, and
    /// IsPrinting does not affect it.
    /// </summary>
    public bool IsBusy => IsLoading || IsSaving;
    private bool _isSaving;
    private bool _isPrinting;

    /// <summary> Печать/сохранение в файл. </summary>
    public bool IsPrinting
    {
        get => _isPrinting;
        set
        {
            _isPrinting = value;
            OnPropertyChanged(nameof(IsPrinting));
        }
    }

    /// <summary> Загрузка данных с сервера </summary>
    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            _isLoading = value;
            OnPropertyChanged(nameof(IsLoading));
            OnPropertyChanged(nameof(IsBusy));
        }
    }

    /// <summary> Сохранение данных на сервере </summary>
    public bool IsSaving
    {
        get => _isSaving;
        set
        {
            _isSaving = value;
            OnPropertyChanged(nameof(IsSaving));
            OnPropertyChanged(nameof(IsBusy));
        }
    }

    protected virtual void OnКлючИзменен(string старыйКлюч, string новыйКлюч)
    {
    }
}
