/*
 * Dialog for entering an event's date, time, name, hall, address, age rating and type. When it is
 * given a МероприятиеКратко, the Loaded handler fills the fields from it and chooses the title
 * from Mode, so Mode has to be set before the window loads. OK closes the dialog only when every
 * required field passes its check, and Cancel closes it with a false result.
 */
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using ServiceReference1;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class CreateEvent : ChildWindow
    {
        public enum CreateEventMode
        {
            Copy = 1,
            Template = 2
        }

        /// <summary>
        /// Null means a blank event. Otherwise its values seed the fields in the Loaded handler. It
        /// is set only in the constructor.
        /// </summary>
        private readonly МероприятиеКратко action;
        /// <summary>
        /// Mode members start at 1, so a Mode left unassigned holds 0, matches neither member, and
        /// gets the editing title on load.
        /// </summary>
        public CreateEventMode Mode;

        public CreateEvent(МероприятиеКратко action = null)
        {
            InitializeComponent();

            this.action = action;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, which shows its message
        /// and leaves the window open. The image URL is not checked. Only when every check passes
        /// does setting DialogResult to true close the window.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!calendar.SelectedDate.HasValue)
            {
                MessageBox.Show("Выберите дату");
                return;
            }

            if (!timePicker.Value.HasValue)
            {
                MessageBox.Show("Выберите время");
                return;
            }

            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                MessageBox.Show("Введите название мероприятия");
                return;
            }

            if (string.IsNullOrEmpty(textBoxHallName.Text))
            {
                MessageBox.Show("Введите название зала");
                return;
            }

            if (string.IsNullOrEmpty(textBoxAddress.Text))
            {
                MessageBox.Show("Введите адрес");
                return;
            }

            if (comboBoxAge.SelectedIndex < 0)
            {
                MessageBox.Show("Выберите возрастной ценз");
                return;
            }

            if (comboBoxType.SelectedIndex < 0)
            {
                MessageBox.Show("Выберите тип мероприятия");
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CreateEvent_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (action != null)
            {
                // Copy gets the copying title and any other value gets the editing title. Template
                // then overrides it with the hall template title.
                Title = Mode == CreateEventMode.Copy ? "Копирование мероприятия" : "Редактирование мероприятия";
                if (Mode == CreateEventMode.Template)
                {
                    Title = "Создание шаблона зала";
                }

                textBoxName.Text = action.Название;
                textBoxHallName.Text = action.Зал.Название;
                // A null address is shown as empty text.
                textBoxAddress.Text = action.Зал.Адрес ?? "";
                timePicker.Value = action.Дата;
                // DisplayDate scrolls the calendar to the event's month, so the selected day is
                // visible.
                calendar.DisplayDate = action.Дата;
                calendar.SelectedDate = action.Дата;
                textBoxImageURL.Text = action.UrlКартинки;

                // НеУказан leaves the combo unselected, so OK will ask for a value. Otherwise the
                // item index is the enum value minus one: a value of 3 selects item 2.
                if (action.AgeRestriction != AgeRestriction.НеУказан)
                    comboBoxAge.SelectedIndex = (int)action.AgeRestriction - 1;

                if (action.ActionType != ActionType.НеУказан)
                    comboBoxType.SelectedIndex = (int)action.ActionType - 1;
            }
        }
    }
}
