/*
 * Implements IUiMessagesService by forwarding each call to a static window helper. Exceptions go
 * to the error form, plain messages go to MessageWindow, and InformationMessage goes to a separate
 * window class.
 */
using System;
using Syvador.Silverlight.Core.UserControls;

namespace Syvador.Silverlight.Core.Services
{
    public class UiMessagesService: IUiMessagesService
    {
        public void DetailedError(Exception error)
        {
            ФормаСообщенияОбОшибке.Показать(error);
        }
        
        public void Information(string message)
        {
            MessageWindow.Information(message);
        }

        public void Error(string errorMessage)
        {
            MessageWindow.Error(errorMessage);
        }

        public void Warning(string message)
        {
            MessageWindow.Warning(message);
        }
        
        public void InformationMessage(string message)
        {
            InformationMessageWindow.Information(message);
        }
    }
}
