/*
 * Asks the user questions and reports each answer through Action callbacks; overloads add нет and
 * отмена handlers for further choices.
 */
using System;
// ReSharper disable InconsistentNaming

namespace Syvador.Silverlight.Core.Services
{
    public interface IUiQuestionService
    {
        void Warning(string вопрос, Action да);
        void Install(string вопрос, Action да);
        void Warning(string вопрос, Action да, Action нет);
        void Warning(string вопрос, Action да, Action нет, Action отмена);
        void Question(string вопрос, Action да);
        /// <summary>
        /// Prompt's да callback receives a string, unlike the parameterless да in the other
        /// overloads.
        /// </summary>
        void Prompt(string вопрос, Action<string> да);
        void Question(string вопрос, Action да, Action нет);
        void Question(string вопрос, Action да, Action нет, Action отмена);
    }
}
