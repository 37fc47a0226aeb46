/*
 * Implements IUiQuestionService as a pass-through to QuestionWindow, which shows the dialog and
 * runs the callback for the clicked button. The overloads differ only in which callbacks they
 * supply and whether the question or warning icon is shown.
 */
using System;
using Syvador.Silverlight.Core.UserControls;

namespace Syvador.Silverlight.Core.Services
{
    public class UiQuestionService: IUiQuestionService
    {
        public void Install(string вопрос, Action да)
        {
            QuestionWindow.Install(вопрос, да);
        }
        
        public void Question(string вопрос, Action да)
        {
            // Passing null for нет is tolerated, because QuestionWindow wraps each callback in a
            // null-conditional call.
            QuestionWindow.Question(вопрос, да, null);
        }

        public void Question(string вопрос, Action да, Action нет)
        {
            QuestionWindow.Question(вопрос, да, нет);
        }

        public void Prompt(string вопрос, Action<string> да)
        {
            // The callback receives the text the user typed into the prompt box.
            QuestionWindow.Prompt(вопрос, да);
        }

        public void Question(string вопрос, Action да, Action нет, Action отмена)
        {
            QuestionWindow.Question(вопрос, да, нет, отмена);
        }

        public void Warning(string вопрос, Action да)
        {
            QuestionWindow.Warning(вопрос, да, null);
        }

        public void Warning(string вопрос, Action да, Action нет)
        {
            QuestionWindow.Warning(вопрос, да, нет);
        }

        public void Warning(string вопрос, Action да, Action нет, Action отмена)
        {
            QuestionWindow.Warning(вопрос, да, нет, отмена);
        }
    }
}
