/*
 * Shows a question or warning dialog with two or three buttons, optionally with a text box, and
 * runs the callback stored for the clicked button. Each static helper builds a window through the
 * protected constructor, picks an icon, wraps the supplied callbacks so a null argument does
 * nothing, and shows the window. The click handlers invoke the stored field first and then set
 * DialogResult. Да and Нет set it to true, and Отмена sets it to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using OpenSilver.Internal.Xaml;

namespace Syvador.Silverlight.Core.UserControls
{
    public partial class QuestionWindow: IComponentConnector
    {
        /// <summary>
        /// Callback fields run by the click handlers. Any field left unset stays null, which the
        /// handlers tolerate.
        /// </summary>
        public Action Да;
        public Action Нет;
        public Action Отмена;

        public QuestionWindow()
        {
            this.InitializeComponent();
        }

        protected QuestionWindow(
            string вопрос, 
            Buttons buttons,
            bool prompt = false)
            : this()
        {
            _textBlock.Text = вопрос;
            // With ДаНет the cancel button is collapsed, leaving two buttons.
            if (buttons == Buttons.ДаНет)
                cancel.Visibility = Visibility.Collapsed;

            if (prompt)
                editableTextBlock.Visibility = Visibility.Visible;
        }

        internal static void Warning(
            string вопрос, 
            Action да, Action нет, Action отмена)
        {
            var window = new QuestionWindow(
                вопрос,
                Buttons.ДаНетОтмена)
            {
                warnImg = {Visibility = Visibility.Visible},
                Да = () => {да?.Invoke();},
                Нет = () => {нет?.Invoke();},
                Отмена = () => {отмена?.Invoke();},
            };

            window.Show();
        }

        internal static void Warning(
            string вопрос,
            Action да, Action нет=null)
        {
            var window = new QuestionWindow(
                вопрос,
                Buttons.ДаНет)
            {
                warnImg = { Visibility = Visibility.Visible },
                Да = () => { да?.Invoke(); },
                Нет = () => { нет?.Invoke(); },
            };

            window.Show();
        }

        internal static void Question(
            string вопрос,
            Action да, Action нет, Action отмена)
        {
            var window = new QuestionWindow(
                вопрос,
                Buttons.ДаНетОтмена)
            {
                questImg = {Visibility = Visibility.Visible},
                Да = () => {да?.Invoke();},
                Нет = () => {нет?.Invoke();},
                Отмена = () => {отмена?.Invoke();},
            };

            window.Show();
        }

        internal static void Question(
            string вопрос,
            Action да, Action нет)
        {
            var window = new QuestionWindow(
                вопрос,
                Buttons.ДаНет)
            {
                questImg = { Visibility = Visibility.Visible },
                Да = () => { да?.Invoke(); },
                Нет = () => { нет?.Invoke(); },
            };

            window.Show();
        }

        internal static void Install(string вопрос, Action да)
        {
            var window = new QuestionWindow(
                вопрос,
                Buttons.ДаНет)
            {
                questImg = { Visibility = Visibility.Visible },
                Да = () => { да?.Invoke(); },
            };
            // Install reuses the two-button layout but also hides the no button, leaving only the
            // relabelled yes button. Нет is never set.
            window.ButtonNo.Visibility = Visibility.Collapsed;
            window.ButtonYes.Content = "Установить";
            window.Title = "Установка приложения";

            window.Show();
        }

        private void Да_Click(object sender, RoutedEventArgs e)
        {
            Да?.Invoke();
            DialogResult = true;
        }

        private void Нет_Click(object sender, RoutedEventArgs e)
        {
            Нет?.Invoke();
            // Нет also reports DialogResult true; only Отмена yields false.
            DialogResult = true;
        }

        private void Отмена_Click(object sender, RoutedEventArgs e)
        {
            Отмена?.Invoke();
            DialogResult = false;
        }

        public static void Prompt(string вопрос, Action<string> да)
        {
            var editableWindow = new QuestionWindow(
                       вопрос,
                       Buttons.ДаНет, prompt: true)
            {
                questImg = { Visibility = Visibility.Visible },
                };

            // Assigned after construction because the callback has to read this window's text box
            // at click time, not at build time.
            editableWindow.Да = () => { да?.Invoke(editableWindow.editableTextBlock.Text); };

            editableWindow.Show();
        }

        protected enum Buttons { ДаНет, ДаНетОтмена }
    }
}
