/*
 * Base class for objects that report changes. OnPropertyChanged raises PropertyChanged and then
 * Changed. Changed can be held back between BeginInit and EndInit, so a batch of edits raises it
 * only once. The class also tracks a simple editing session, which must be begun before it can be
 * ended or cancelled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Syvador.Silverlight.Core
{
    public abstract class Объект: INotifyPropertyChanged
    {
        /// <summary>
        /// A plain flag, not a counter. With nested BeginInit/EndInit pairs, the first EndInit
        /// turns Changed back on.
        /// </summary>
        private bool _doNotRaiseOnChanged;

        protected void OnPropertyChanged([SuppressMessage("Style", "IDE0060:Remove unused parameter")] string propertyName)
        {
            PropertyChanged?.Invoke(this, new (propertyName));

            OnChanged();
        }

        protected void OnChanged()
        {
            if(!_doNotRaiseOnChanged)
                Changed?.Invoke(this, EventArgs.Empty);
        }
        
        protected void BeginInit()
        {
            _doNotRaiseOnChanged = true;
        }
        
        protected void EndInit(bool raiseOnChanged = true)
        {
            _doNotRaiseOnChanged = false;

            if(raiseOnChanged)
                OnChanged();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler Changed;

        public virtual bool Изменен => false;

        private bool _editing;

        public virtual void НачатьРедактирование()
        {
            _editing = true;
        }
        
        public virtual void ЗавершитьРедактирование()
        {
            // Ending or cancelling without a prior НачатьРедактирование throws. Beginning twice is
            // allowed.
            if(!_editing)
                throw new NotImplementedException("Сеанс редактирования не был начат.");

            _editing = false;
        }
        
        public virtual void ОтменитьРедактирование()
        {
            if(!_editing)
                throw new NotImplementedException("Сеанс редактирования не был начат.");

            _editing = false;
        }
    }
}
