/*
 * Contract for user messages: DetailedError takes an Exception, and the other methods take plain
 * strings.
 */
using System;

namespace Syvador.Silverlight.Core.Services
{
    public interface IUiMessagesService
    {
        void DetailedError(Exception error);
        void Information(string message);

        void Error(string errorMessage);

        void Warning(string message);

        void InformationMessage(string message);
    }
}
