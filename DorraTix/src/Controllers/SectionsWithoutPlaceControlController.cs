/*
 * Drives a panel for sections sold without seat places. When the current event changes, the
 * selector is filled with the hall's СекцииБезМест sorted by Название; the same list goes into
 * Data.Instance.СписокСекций, and each section is added to ОтредактированныеСекции. The order
 * buttons add ЗаказБезМеста entries for the selected section. The add, edit and delete buttons
 * change sections through dialogs and push the result back into the selector. Button enabling
 * follows the selected section's КоличествоМест and is re-checked on selection, on ordering and on
 * count changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using DorraTix.UI;
using static System.Net.WebRequestMethods;

namespace DorraTix.Controllers
{
    public class SectionsWithoutPlaceControlController
    {
        private readonly ISectionsWithoutPlaceControl _view;

        public SectionsWithoutPlaceControlController(ISectionsWithoutPlaceControl view)
        {
            _view = view;

            // Viewer, SchemeEditor and Директор (who edits halls) lose the order button and get the edit buttons. Other roles
            // keep whatever visibility the view sets.
            if ((Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.Viewer
                || (Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.SchemeEditor
                || (Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.Директор)
            {
                _view.OrderButton.Visibility = Visibility.Collapsed;
                _view.AddButton.Visibility = Visibility.Visible;
                _view.EditButton.Visibility = Visibility.Visible;
                _view.DeleteButton.Visibility = Visibility.Visible;
            }

            _view.AddButton.Click += AddButtonClick;
            _view.EditButton.Click += EditButtonClick;
            _view.DeleteButton.Click += DeleteButtonClick;

            Data.Instance.МероприятиеИзменено += InstanceМероприятиеИзменено;
            view.SectionSelector.SelectionChanged += SectionSelectorSelectionChanged;
            view.OrderButton.Click += OrderButtonClick;

            view.OrderEntireBlockButton.Click += OrderEntireBlockButtonClick;
        }

        /// <summary>
        /// Relies on OrderButton being enabled only while a section is selected. Running the
        /// selection handler again afterwards makes the buttons follow the section's new
        /// КоличествоМест.
        /// </summary>
        private void OrderButtonClick(IButtonBase button)
        {
            var orderItem = new ЗаказБезМеста((СекцияБезМест)_view.SectionSelector.SelectedItem);

            Data.Instance.Заказ.Добавить(orderItem);
            SectionSelectorSelectionChanged(_view.SectionSelector);
        }

        private void AddButtonClick(IButtonBase button)
        {
            // A null argument opens the dialog for a new section; a closed dialog with no
            // ОтредактированнаяСекция changes nothing.
            var dialog = new AddEditSectionDialog(null);
            dialog.Closed += (a, d) => {

                if (dialog.ОтредактированнаяСекция is null)
                    return;

                var sections = new List<СекцияБезМест>();
                if (Data.Instance.СписокСекций != null)
                    sections = Data.Instance.СписокСекций.ToList();
                else
                    sections.Add(dialog.ОтредактированнаяСекция);

                _view.SectionSelector.ItemsSource = sections;
            };
            dialog.Show();
        }

        /// <summary>
        /// Runs only with a selection. On close, SelectedItem is read at that moment. Every section
        /// in СписокСекций with the same Название, not just the selected object, takes the dialog's
        /// values.
        /// </summary>
        private void EditButtonClick(IButtonBase button)
        {
            if (_view.SectionSelector.SelectedItem is null)
                return;

            var dialog = new AddEditSectionDialog((СекцияБезМест)_view.SectionSelector.SelectedItem);
            dialog.Closed += (a, d) => {

                if (dialog.ОтредактированнаяСекция is null)
                    return;

                var oldVersionSection = (СекцияБезМест)_view.SectionSelector.SelectedItem;
                var list = Data.Instance.СписокСекций.ToArray();

                foreach (var x in list.Where(x => x.Название == oldVersionSection.Название))
                {
                    x.Название = dialog.ОтредактированнаяСекция.Название;
                    x.Цена = dialog.ОтредактированнаяСекция.Цена;
                    x.ВсегоМест = dialog.ОтредактированнаяСекция.ВсегоМест;
                    // Free places are total minus paid minus booked, floored at 0. For example,
                    // ВсегоМест 50 with 20 paid and 10 booked leaves 20, while 50 with 30 paid and
                    // 25 booked gives -5 and is set to 0.
                    x.КоличествоМест = dialog.ОтредактированнаяСекция.ВсегоМест - dialog.ОтредактированнаяСекция.ОплаченоМест - dialog.ОтредактированнаяСекция.КоличествоЗабронированных;

                    if (x.КоличествоМест < 0)
                        x.КоличествоМест = 0;
                }

                // The array holds the same section objects as СписокСекций, so the edits above
                // already show there.
                _view.SectionSelector.ItemsSource = list;
            };
            dialog.Show();
        }

        private void DeleteButtonClick(IButtonBase button)
        {
            if (_view.SectionSelector.SelectedItem is null)
                return;

            DI.Get<IUiQuestionService>().Warning(
                "Удалить выбранную секцию?",
                () =>
                {
                    var section = (СекцияБезМест)_view.SectionSelector.SelectedItem;
                    var list = Data.Instance.СписокСекций.ToList();
                    // Remove drops only the first equal item from the copy; the selector and
                    // СписокСекций then share that new list.
                    list.Remove((СекцияБезМест)_view.SectionSelector.SelectedItem);
                    _view.SectionSelector.ItemsSource = list;

                    Data.Instance.СписокСекций = list;

                    // && binds before ||, so an entry goes when its Id equals the section's
                    // nonzero Id, or when its Название matches. With Id 0 only the name counts: a
                    // section with Id 0 named A removes entries named A, but not other entries
                    // with Id 0.
                    Data.Instance.ОтредактированныеСекции.RemoveWhere(x => x.Id == section.Id && x.Id != 0 || x.Название == section.Название);
                });
        }

        /// <summary>
        /// The section is read at click time and its КоличествоМест caps the dialog; a DialogResult
        /// of false adds nothing.
        /// </summary>
        private void OrderEntireBlockButtonClick(IButtonBase button)
        {
            var selectedSection = (СекцияБезМест)_view.SectionSelector.SelectedItem;
            var placeNumberEntryDialog = new PlaceNumberEntryDialog
            {
                MaxCount = selectedSection.КоличествоМест
            };
            placeNumberEntryDialog.Closed += (sender, args) =>
            {
                if (placeNumberEntryDialog.DialogResult == false)
                    return;

                // Each seat is its own ЗаказБезМеста entry, so a PlaceCount of 3 adds three
                // entries for the same section.
                for (var i = 0; i < placeNumberEntryDialog.PlaceCount; ++i)
                {
                    var orderItem = new ЗаказБезМеста(selectedSection);
                    Data.Instance.Заказ.Добавить(orderItem);
                }

                SectionSelectorSelectionChanged(_view.SectionSelector);
            };
            placeNumberEntryDialog.Show();
        }

        /// <summary>
        /// OrderEntireBlockButton shows only for ReadOnlyManager. The selected section's
        /// КоличествоМестИзменилось is hooked so later count changes re-run the enabling, and the
        /// check also runs at once.
        /// </summary>
        private void SectionSelectorSelectionChanged(ISelector selector)
        {
            _view.OrderEntireBlockButton.Visibility = (Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.ReadOnlyManager
                ? Visibility.Visible
                : Visibility.Collapsed;

            if (_view.SectionSelector.SelectedItem is СекцияБезМест v)
                v.КоличествоМестИзменилось += СекцияКоличествоМестИзменилось;

            СекцияКоличествоМестИзменилось();
        }

        private void СекцияКоличествоМестИзменилось()
        {
            var секция = (СекцияБезМест)_view.SectionSelector.SelectedItem;
            // With no selection, or a count of 0, both order buttons are disabled.
            _view.OrderButton.IsEnabled = секция != null && секция.КоличествоМест > 0;
            _view.OrderEntireBlockButton.IsEnabled = секция != null && секция.КоличествоМест > 0;
        }

        private void InstanceМероприятиеИзменено()
        {
            var секции = Data.Instance.Мероприятие?.Зал.СекцииБезМест;

            // A ReadOnlyManager on an inactive event gets a disabled selector and returns here, so
            // labels, list and button states stay as they were.
            if ((Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.ReadOnlyManager
                && Data.Instance.Мероприятие != null && !Data.Instance.Мероприятие.Активное)
            {
                _view.SectionSelector.IsEnabled = false;
                return;
            }

            // NoBookingFromApp switches both labels from ordering to buying; with no current event
            // they read as ordering.
            _view.OrderButton.Content = (Data.Instance.Мероприятие!=null && Data.Instance.Мероприятие.NoBookingFromApp)
                ? "Купить"
                : "Заказать";
            _view.OrderEntireBlockButton.Content = (Data.Instance.Мероприятие!=null && Data.Instance.Мероприятие.NoBookingFromApp)
                ? "Купить секцию"
                : "Заказать секцию";
            if (секции != null && секции.Any())
            {
                _view.SectionSelector.IsEnabled = true;
                _view.SectionSelector.ItemsSource = Data.Instance.СписокСекций =
                    секции
                        .OrderBy(секция => секция.Название)
                        .ToList();

                foreach (var v in Data.Instance.СписокСекций)
                    Data.Instance.ОтредактированныеСекции.Add(v);
            }

            СекцияКоличествоМестИзменилось();
        }
    }
}
