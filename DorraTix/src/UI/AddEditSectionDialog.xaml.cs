/*
 * Lets the user enter a name, price and place count for a section, either creating a new
 * СекцияБезМест or overwriting the one passed in. On OK the input is validated and the result is
 * stored in ОтредактированнаяСекция. It is then merged into Data.Instance.ОтредактированныеСекции,
 * and Data.Instance.СписокСекций is rebuilt from that collection before DialogResult is set to
 * true. Cancel sets DialogResult to false and leaves both the passed section and the shared data
 * untouched.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using OpenSilver;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI;

/// <summary>
/// Диалог добавления / редактирования секции
/// </summary>
public partial class AddEditSectionDialog
{
    /// <summary>
    /// Диалог добавления / редактирования секции
    /// </summary>
    /// <param name="selectedItem">Редактируемая секция (null - добавляем новую секцию)</param>
    public AddEditSectionDialog(СекцияБезМест selectedItem)
    {
        InitializeComponent();
        _selectedItem = selectedItem;

        if (_selectedItem is not null)
        {
            textBoxName.Text = _selectedItem.Название;
            // The price is written with the current culture, so the decimal separator matches
            // the one Convert.ToDecimal expects.
            textBoxPrice.Text = _selectedItem.Цена.ToString(System.Globalization.CultureInfo.CurrentCulture);
            textBoxPlaceCount.Text = _selectedItem.ВсегоМест.ToString();
        }

    }

    private void OkButtonClick(object sender, RoutedEventArgs e)

    {

        var wrongEntryFlag = false;
        // The conversions only probe the input; any exception, such as a FormatException for empty
        // or non-numeric text, marks the entry as wrong.
        try
        {
            var testName = textBoxName.Text;
            var testPrice = Convert.ToDecimal(textBoxPrice.Text);
            var testPlaceCount = Convert.ToInt32(textBoxPlaceCount.Text);
        }

        catch
        {
            wrongEntryFlag = true;
        }

        if (textBoxName.Text.Length == 0) wrongEntryFlag = true;
        // The flag check keeps this second conversion from running on text that already failed to
        // parse, which would throw outside the try.
        if (!wrongEntryFlag && Convert.ToDecimal(textBoxPrice.Text) == decimal.Zero) wrongEntryFlag = true;

        if (wrongEntryFlag)
        {
            DI.Get<IUiMessagesService>().Information("Заполните все поля корректными данными");
            return;
        }

        if (_selectedItem is null)
        {
            ОтредактированнаяСекция = new СекцияБезМест()
            {
                Название = textBoxName.Text,
                Цена = Convert.ToDecimal(textBoxPrice.Text),
                ВсегоМест = Convert.ToInt32(textBoxPlaceCount.Text)
            };
        }

        else if (_selectedItem is not null)
        {
            // Validation has already passed, so the passed-in object is only changed in place at
            // this point; the caller's reference sees the new values.
            var s = _selectedItem;

            s.Название = textBoxName.Text;
            s.Цена = Convert.ToDecimal(textBoxPrice.Text);
            s.ВсегоМест = Convert.ToInt32(textBoxPlaceCount.Text);
            ОтредактированнаяСекция = s;
        }


        // Removes the previous copy. Sections with a nonzero Id match by Id, and sections with Id
        // 0 match by name, so adding an unsaved "A" with Id 0 a second time replaces the earlier
        // "A" instead of adding another one.
        Data.Instance.ОтредактированныеСекции.RemoveWhere( x => (x.Id == ОтредактированнаяСекция.Id && x.Id != 0) || (x.Id == 0 && ОтредактированнаяСекция.Id == 0 && x.Название == ОтредактированнаяСекция.Название));

        Data.Instance.ОтредактированныеСекции.Add(ОтредактированнаяСекция);
       

        if (Data.Instance.СписокСекций == null)
            Data.Instance.СписокСекций = new List<СекцияБезМест>();

        // The list is refilled rather than replaced, so the same list object stays in
        // Data.Instance.
        Data.Instance.СписокСекций.Clear();
        foreach (var item in Data.Instance.ОтредактированныеСекции)
        {
            Data.Instance.СписокСекций.Add(item);
        }

        foreach (СекцияБезМест item in Data.Instance.ОтредактированныеСекции)
        {
            if (item.Id == ОтредактированнаяСекция.Id && item.Id != 0)

            {
                item.Цена = ОтредактированнаяСекция.Цена;
                item.ВсегоМест = ОтредактированнаяСекция.ВсегоМест;
                item.Название = ОтредактированнаяСекция.Название;

            }

        }
        DialogResult = true;
    }

    private void CancelButtonClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private readonly СекцияБезМест _selectedItem;

    /// <summary>
    /// Null until OK passes validation; read it after DialogResult is true.
    /// </summary>
    public СекцияБезМест ОтредактированнаяСекция;

}
