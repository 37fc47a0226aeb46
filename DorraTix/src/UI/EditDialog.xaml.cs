/*
 * Code-behind for a child window that edits places on a hall scheme canvas, using the shared
 * selection in Data.Instance.Заказ.OrderItems as the set of places every action works on. The
 * constructor clears that selection and ties button visibility to it, and the Loaded handler wires
 * the scheme's drag, click and corner events, so mouse editing works only after the window has
 * loaded. Moves made by Shift-dragging or by arrow keys change each selected Место's Center and
 * are then recorded through UpdateMovedItems into ОтредактированныеМеста. The delete, add,
 * reposition, rename and subplace buttons act on the same selection and on the shared collections
 * УдалённыеМеста and ДобавленныеМеста.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using ServiceReference1;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syvador.Silverlight.Core;
using DorraTix.Controllers;
using OrderItem = Syvador.Silverlight.Core.Model.OrderItem;

namespace DorraTix.UI
{
    public partial class EditDialog : ChildWindow, IEditDialogControl
    {
        /// <summary>
        /// Static, so every EditDialog instance shares it. It becomes true only while Shift is the
        /// last key pressed, and false on any other key down or on Shift up.
        /// </summary>
        public static bool DragActive;

        /// <summary>
        /// Pointer position of the last applied drag step, moved forward after each step so deltas
        /// add up. For example, a begin at (10,10) and a drag to (13,12) shift every selected
        /// Center by (3,2), and the next delta is then measured from (13,12).
        /// </summary>
        private Point _dragBegin;
        private bool _dragging;
        /// <summary>
        /// Filled at drag begin with the PlaceControl shown for each selected place.
        /// </summary>
        private List<PlaceControl>? _draggedPoints;

        public EditDialog()
        {
            InitializeComponent();
            // Starting from an empty selection makes the buttons start collapsed by way of
            // UpdateButtonVisibility below.
            Data.Instance.Заказ.OrderItems.Clear();
            _dragging = false;
            DataContext = Data.Instance;
            // The controller gets this window as its IEditDialogControl, and no reference to it is
            // kept here.
            new EditDialogController(this);
            // After the scheme finishes an automatic placement, the window leaves reposition mode,
            // empties the order, and sets each place's Состояние back to its State value.
            schemeControl.OnRepositionCompleted = () =>
            {
                EnableRepositionMode(false);
                Data.Instance.Заказ.Очистить();
                foreach (Место место in Data.Instance.Мероприятие.Места)
                    место.Состояние = место.State;
            };
            Data.Instance.Заказ.OrderItems.CollectionChanged += OrderItems_CollectionChanged;
            UpdateButtonVisibility();
        }

        private void OrderItems_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateButtonVisibility();
        }

        /// <summary>
        /// Delete, reposition and the drag hint need at least one selected item, while rename and
        /// subplaces need exactly one. With two selected places, delete shows and rename is
        /// collapsed.
        /// </summary>
        private void UpdateButtonVisibility()
        {
            deleteButton.Visibility = Data.Instance.Заказ.OrderItems.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

            renameButton.Visibility = Data.Instance.Заказ.OrderItems.Count == 1 ? Visibility.Visible : Visibility.Collapsed;
            subplacesButton.Visibility = renameButton.Visibility;

            repositionButton.Visibility = deleteButton.Visibility;
            DragHint.Visibility = deleteButton.Visibility;
        }

        public IFilterControl FilterControl => filterControl;

        /// <summary>
        /// false maps to Collapsed, so a hidden window takes up no layout space.
        /// </summary>
        public bool Visible
        {
            get => Visibility == Visibility.Visible;
            set => Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        private void ChildWindowClosed(object? sender, EventArgs e)
        {
            Data.Instance.ВыбранноеМероприятие = null;
            schemeControl.OnClosed();
        }

        private void SaveButtonClick(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Matching controls are gathered first and removed in a second loop because removing
            // from Children while enumerating it would break the foreach.
            Data.Instance.УгловыеСекцииИзменены += () =>
            {
                List<PlaceControl> deletedAngles = new List<PlaceControl>();
                foreach (PlaceControl placeCanvas in schemeControl.canvas.Children)
                {
                    Место место = placeCanvas.DataContext as Место;
                    if (место.IsCornerPoint &&
                        место.Секция == Data.Instance.ВыбраннаяСекция)
                        deletedAngles.Add(placeCanvas);
                }

                foreach (PlaceControl delete_angle in deletedAngles)
                    schemeControl.canvas.Children.Remove(delete_angle);
            };
            schemeControl.OnDragBegin += point =>
            {
                // A drag starts only with Shift held and a non-empty selection. Otherwise
                // _dragging stays false and OnDrag ignores all movement.
                if (DragActive &&
                    Data.Instance.Заказ.OrderItems.Count > 0)
                {
                    _dragBegin = point;
                    _dragging = true;
                    _draggedPoints = new List<PlaceControl>();
                    foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                    {
                        // This is a hard cast, so a selected item that is not a ЗаказСМестом
                        // throws InvalidCastException here.
                        ЗаказСМестом place = (ЗаказСМестом)orderItem;
                        // First throws InvalidOperationException if a selected place has no
                        // control on the canvas.
                        PlaceControl placeCanvas = schemeControl.canvas.Children.Cast<PlaceControl>()
                            .First(placeCanvas => placeCanvas.DataContext == place.Место);
                        _draggedPoints.Add(placeCanvas);
                    }
                }
            };
            schemeControl.OnClick += point =>
            {
                // Corner mode adds one corner per click and is turned off again once that corner
                // is placed.
                if (filterControl.AddCornerActive)
                {
                    // The new corner is numbered after the existing corners in the selected
                    // section. With three corners already there, it gets Номер "4".
                    int count = Data.Instance.Мероприятие.Места
                        .Count(место => место.Секция == Data.Instance.ВыбраннаяСекция &&
                                        место.IsCornerPoint);
                    PlaceControl placeCanvas = new PlaceControl(SchemeVersion.New);
                    Место angle = new Место
                    {
                        Секция = Data.Instance.ВыбраннаяСекция,
                        Ряд = new Ряд(),
                        Номер = (count + 1).ToString()
                    };
                    placeCanvas.DataContext = angle;
                    angle.Center = point;
                    angle.IsCornerPoint = true;
                    angle.Состояние = СостояниеМеста
                        .Недоступно;
                    schemeControl.canvas.Children.Add(placeCanvas);
                    // The control is centered on the click point. For example, X = 100 and Width =
                    // 10 give left = 95.
                    double left = angle.Center.X - placeCanvas.Width / 2;
                    double top = angle.Center.Y - placeCanvas.Height / 2;
                    Canvas.SetLeft(placeCanvas, left);
                    Canvas.SetTop(placeCanvas, top);

                    // Hooking the scheme's own handlers lets the new corner respond to clicks and
                    // hovering like places the scheme created.
                    placeCanvas.PlaceClick += schemeControl.PlaceControlMouseClick;
                    placeCanvas.PlaceMouseEnter += schemeControl.PlaceControlMouseEnter;
                    placeCanvas.PlaceMouseLeave += schemeControl.PlaceControlMouseLeave;
                    filterControl.AddCornerActive = false;
                    Data.Instance.Мероприятие.Места.Add(angle);
                }
            };
            // Shift up also calls this handler directly, so releasing Shift ends a drag even while
            // the mouse is still down.
            schemeControl.OnDragEnd += () =>
            {
                _dragging = false;
                UpdateMovedItems();
            };

            schemeControl.OnDrag += point =>
            {
                if (!DragActive)
                    return;
                if (!_dragging)
                    return;
                // A zero delta is skipped so no Center is reassigned for a pointer event without
                // movement.
                if (point.Y - _dragBegin.Y == 0 &&
                    point.X - _dragBegin.X == 0)
                    return;

                // Only the model Center is shifted here, and no Canvas.SetLeft or SetTop call is
                // made, unlike in the arrow-key handler.
                foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                    if (orderItem is ЗаказСМестом place)
                        place.Место.Center = new Point(
                            place.Место.Center.X + point.X -
                            _dragBegin.X,
                            place.Место.Center.Y + point.Y -
                            _dragBegin.Y);

                _dragBegin = point;
            };
        }

        /// <summary>
        /// For each selected non-corner place, this builds a fresh Место snapshot and replaces any
        /// earlier entry with the same Id, so each place is recorded once with its latest Center.
        /// An item with Стоимость 500 is stored with Цена 500 and IsDisabled true, and one with
        /// Стоимость 0 is stored with IsDisabled false.
        /// </summary>
        private void UpdateMovedItems()
        {
            foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                if (orderItem is ЗаказСМестом place)
                    if (!place.Место.IsCornerPoint)
                    {
                        Место editedPlace = new Место
                        {
                            Id = place.Место.Id,
                            IsDisabled = orderItem.Стоимость != 0,
                            Цена = orderItem.Стоимость,
                            Center = place.Место.Center,
                            Номер = place.Место.Номер,
                            SubplaceCount = place.Место.SubplaceCount
                        };
                        Data.Instance.ОтредактированныеМеста.RemoveWhere(x => x.Id == editedPlace.Id);
                        Data.Instance.ОтредактированныеМеста.Add(editedPlace);
                    }
        }

        private void RenameButtonClick(object sender, RoutedEventArgs e)
        {
            // Matches the button rule that renaming needs exactly one selected item.
            if (Data.Instance.Заказ.OrderItems.Count != 1)
                return;
            PlaceRenameDialog dialog = new PlaceRenameDialog();
            dialog.Show();
        }

        /// <summary>
        /// Keeps the scheme's mode flag and the button caption in step, and the caption tells the
        /// user what the next click will do.
        /// </summary>
        private void EnableRepositionMode(bool enable)
        {
            if (enable)
            {
                schemeControl.RepositionModeActive = true;
                repositionButton.Content = "Отменить размещение мест";
            }
            else
            {
                schemeControl.RepositionModeActive = false;
                repositionButton.Content = "Разместить автоматически на схеме";
            }
        }

        private void RepositionButtonClick(object sender, RoutedEventArgs e)
        {
            // A second click while the mode is active cancels it, the same as
            // EnableRepositionMode(false).
            if (schemeControl.RepositionModeActive)
            {
                schemeControl.RepositionModeActive = false;
                repositionButton.Content = "Разместить автоматически на схеме";
            }
            else
            {
                // The type check must come before the row check below, because there the `as` cast
                // would yield null for other items and reading .Место would throw
                // NullReferenceException.
                if (Data.Instance.Заказ.OrderItems.Any(x => x is not ЗаказСМестом))
                {
                    DI.Get<IUiMessagesService>().Information(
                        "Очистите выбор мест и добавьте только места не в фан-зонах.");
                    return;
                }

                if (Data.Instance.Заказ.OrderItems.Count == 0)
                {
                    DI.Get<IUiMessagesService>().Information(
                        "Выберите одно место или целый ряд, чтобы разместить их автоматически на схеме зала.");
                    return;
                }

                // Selected places whose rows differ by Ряд.Id are refused, because one placement
                // is allowed for only one row.
                if (Data.Instance.Заказ.OrderItems
                        .DistinctBy(x => (x as ЗаказСМестом).Место.Ряд.Id)
                        .Count() >
                    1)
                {
                    DI.Get<IUiMessagesService>().Information(
                        "Убедитесь что выбраны только места из одного ряда. Одновременное рамещение нескольких рядов не поддерживается.");
                    return;
                }

                RepositionDialog dialog = new RepositionDialog();
                dialog.Show();
                dialog.Closed += (o, args) =>
                {
                    // Only an explicit false aborts. A null DialogResult falls through and applies
                    // the settings.
                    if (dialog.DialogResult == false)
                        return;

                    bool ascending = dialog.placesAscendingComboBox.SelectedIndex == 0;
                    // Direction index 1 gives (-1,0), 2 gives (0,-1), 3 gives (0,1), and 0 or any
                    // other index keeps (1,0).
                    Point side = new Point(1, 0);
                    if (dialog.placesDirectionComboBox.SelectedIndex == 1)
                        side = new Point(-1, 0);
                    else if (dialog.placesDirectionComboBox.SelectedIndex == 2)
                        side = new Point(0, -1);
                    else if (dialog.placesDirectionComboBox.SelectedIndex == 3)
                        side = new Point(0, 1);

                    // Rotation index 1, 2 and 3 map to 90, 180 and 270 degrees, and any other
                    // index means 0.
                    int angle = 0;
                    if (dialog.placesRotationComboBox.SelectedIndex == 1)
                        angle = 90;
                    else if (dialog.placesRotationComboBox.SelectedIndex == 2)
                        angle = 180;
                    else if (dialog.placesRotationComboBox.SelectedIndex == 3)
                        angle = 270;


                    // The settings are set before the mode is switched on, so the scheme has them
                    // when placement starts.
                    schemeControl.PlacesAscending = ascending;
                    schemeControl.PlacesDirection = side;
                    schemeControl.PlacesRotation = angle;
                    EnableRepositionMode(true);
                };
            }
        }

        private void DeleteButtonClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.Заказ.OrderItems.Count == 0)
                return;
            // Cancel leaves the selection untouched. Only OK goes on to delete.
            if (MessageBox.Show("Удалить выбранные места?", "Удаление мест", MessageBoxButton.OKCancel) ==
                MessageBoxResult.Cancel)
                return;
            // A place is removed only if its Цена is 0 or its State is Резерв, and never if it is
            // a corner point. Other selected items stay in the event.
            foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                if (orderItem is ЗаказСМестом place)
                    if (place.Место.Цена == 0 || place.Место.State == СостояниеМеста.Резерв)
                        if (!place.Место.IsCornerPoint)
                        {
                            Data.Instance.УдалённыеМеста.Add(place.Место);
                            Data.Instance.ДобавленныеМеста.Remove(place.Место);
                            Data.Instance.Мероприятие.Места.Remove(place.Место);
                            // The loop breaks right after Remove, because changing Children while
                            // still enumerating it would fail. At most one control is removed per
                            // place.
                            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                                if (placeControl.DataContext == place.Место)
                                {
                                    schemeControl.canvas.Children.Remove(placeControl);
                                    break;
                                }
                        }

            // The whole selection is cleared, including items that were skipped, which also
            // collapses the buttons through CollectionChanged.
            Data.Instance.Заказ.OrderItems.Clear();
            Data.Instance.UpdatePlaces();
        }

        /// <summary>
        /// Finds the highest numeric Номер shown for ВыбранныйРяд, then creates the missing places
        /// up to КоличествоМест. For example, with 10 places and 7 present, it adds places 8, 9 and
        /// 10 at centers (0,20), (15,20) and (30,20).
        /// </summary>
        private void AddButtonClick(object sender, RoutedEventArgs e)
        {
            Ряд ряд = Data.Instance.ВыбранныйРяд;
            int lastPlace = 0;
            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                if (placeControl.DataContext is Место место)
                    if (место.Ряд == ряд)
                        if (int.Parse(место.Номер) > lastPlace)
                            lastPlace = int.Parse(место.Номер);
            // A full row adds nothing and skips Save. A row holding more than КоличествоМест adds
            // nothing in the loop but still reaches Save.
            if (lastPlace == ряд.КоличествоМест)
                return;
            for (int i = lastPlace; i < ряд.КоличествоМест; i++)
            {
                Место newPlace = new Место
                {
                    Center = new Point((i - lastPlace) * 15, 20),
                    Номер = (i + 1).ToString(),
                    Ряд = ряд,
                    Секция = Data.Instance.ВыбраннаяСекция,
                    Цена = 1
                };

                Data.Instance.ДобавленныеМеста.Add(newPlace);
            }

            Save();
        }

        /// <summary>
        /// Any key other than Shift clears the flag, so pressing an arrow key while holding Shift
        /// stops dragging.
        /// </summary>
        private void EditDialog_OnKeyDown(object? sender, KeyEventArgs e)
        {
            if (e.Key == Key.Shift)
                DragActive = true;
            else
                DragActive = false;
        }

        private void EditDialog_OnKeyUp(object? sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Shift:
                    DragActive = false;
                    schemeControl.OnDragEnd();
                    break;
                case Key.Left:
                    // Handled stops further processing of the key. Each press moves every selected
                    // place by one unit and records the move.
                    e.Handled = true;
                    foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                        if (orderItem is ЗаказСМестом place2)
                        {
                            place2.Место.Center = new Point(place2.Место.Center.X - 1, place2.Место.Center.Y);
                            // The canvas position is recomputed from the new Center minus half the
                            // control's width, the same centering used when corners are placed.
                            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                                if (placeControl.DataContext == place2.Место)
                                    Canvas.SetLeft(placeControl, place2.Место.Center.X - placeControl.Width / 2);
                        }

                    UpdateMovedItems();
                    break;
                case Key.Right:
                    e.Handled = true;
                    foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                        if (orderItem is ЗаказСМестом place3)
                        {
                            place3.Место.Center = new Point(place3.Место.Center.X + 1, place3.Место.Center.Y);
                            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                                if (placeControl.DataContext == place3.Место)
                                    Canvas.SetLeft(placeControl, place3.Место.Center.X - placeControl.Width / 2);
                        }

                    UpdateMovedItems();
                    break;
                case Key.Down:
                    e.Handled = true;
                    foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                        if (orderItem is ЗаказСМестом place4)
                        {
                            // On the canvas, Y grows downward, so Down adds 1 to Y and Up
                            // subtracts 1.
                            place4.Место.Center = new Point(place4.Место.Center.X, place4.Место.Center.Y + 1);
                            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                                if (placeControl.DataContext == place4.Место)
                                    Canvas.SetTop(placeControl, place4.Место.Center.Y - placeControl.Height / 2);
                        }

                    UpdateMovedItems();
                    break;
                case Key.Up:
                    e.Handled = true;
                    foreach (OrderItem orderItem in Data.Instance.Заказ.OrderItems)
                        if (orderItem is ЗаказСМестом place5)
                        {
                            place5.Место.Center = new Point(place5.Место.Center.X, place5.Место.Center.Y - 1);
                            foreach (PlaceControl placeControl in schemeControl.canvas.Children)
                                if (placeControl.DataContext == place5.Место)
                                    Canvas.SetTop(placeControl, place5.Место.Center.Y - placeControl.Height / 2);
                        }

                    UpdateMovedItems();
                    break;
            }
        }

        /// <summary>
        /// Matches the button rule that subplace editing needs exactly one selected item.
        /// </summary>
        private void SubplacesButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.Заказ.OrderItems.Count != 1)
                return;
            SubplaceDialog dialog = new SubplaceDialog();
            dialog.Show();
        }
    }
}
