/*
 * Hosts an editable seating scheme on a canvas: each place of an event is drawn as a PlaceControl,
 * and mouse input on the canvas either places a batch of preview places, repositions the current
 * order's places onto the hall's pixel map, or is forwarded to the drag and click callbacks that
 * the controller attaches. Place positions are read from and written back to the shared
 * Data.Instance lists (event places, added and edited places, preview places). Repositioning works
 * on Data.Instance.Мероприятие.Зал.PixelMap: a click must land on a place-colored pixel, and
 * further places are found by walking across background pixels in PlacesDirection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using SixLabors.ImageSharp.PixelFormats;
using DorraTix.Controllers;
using Point = System.Windows.Point;

namespace DorraTix.UI;

public partial class SchemeEditControl : ISchemeEditControl
{
    /// <summary>
    /// While true, the next left click repositions the order's places from the clicked point
    /// instead of placing previews or raising OnClick.
    /// </summary>
    public bool RepositionModeActive;
    public Action OnRepositionCompleted;
    /// <summary>
    /// When false, order items are matched to found positions from the highest numeric place number
    /// down.
    /// </summary>
    public bool PlacesAscending = true;
    public int PlacesRotation;
    /// <summary>
    /// Step added per pixel when searching for the next place along a row; (1, 0) walks right one
    /// pixel at a time.
    /// </summary>
    public Point PlacesDirection = new Point(1, 0);
    /// <summary>
    /// PlaceControls created by RefreshPlaces, keyed by place Id, so later handlers can move a
    /// control without searching the canvas.
    /// </summary>
    private Dictionary<int, PlaceControl> placesCache = new Dictionary<int, PlaceControl>();
    public event Action<Место> PlaceClick;
    public event EventHandler Closed;

    public Action<Point> OnDragBegin;
    public Action OnDragEnd;
    public Action<Point> OnDrag;
    public Action<Point> OnClick;

    public SchemeEditControl()
    {
        InitializeComponent();

        // Preview places are emptied before the controller is created, so an editor opens with no
        // pending batch.
        Data.Instance.PreviewPlaces.Clear();

        // The controller receives this control in its constructor; no reference to it is kept
        // here.
        new SchemeEditControlController(this);

        // The info panel starts hidden and empty; it only shows while the mouse is over a place.
        placeInfoPanel.DataContext = null;
        placeInfoPanel.Opacity = 0;
    }

    public IImage Image => new ImageWrapper(image);

    public void RefreshPlaces(IEnumerable<Место> места)
    {
        // Without a selected event there is no scheme version to draw with, so the canvas is left
        // unchanged.
        if (Data.Instance.ВыбранноеМероприятие == null)
            return;

        var schemeVersion = Data.Instance.ВыбранноеМероприятие.NewScheme
                ? ServiceReference1.SchemeVersion.Schemevers2
                : ServiceReference1.SchemeVersion.Schemevers1;

        try
        {
            Cursor = System.Windows.Input.Cursors.Wait;

            // Clearing removes every child, including corner markers and preview controls added by
            // other methods.
            canvas.Children.Clear();

            var ind = 0;
            foreach (var м in места)
            {
                var placeControl = new PlaceControl(schemeVersion);
                canvas.Children.Add(placeControl);

                var pc = (PlaceControl)canvas.Children[ind];
                pc.DataContext = м;

                // A later place with the same Id replaces the earlier control in the cache.
                placesCache[м.Id] = pc;

                pc.PlaceMouseEnter += PlaceControlMouseEnter;
                pc.PlaceMouseLeave += PlaceControlMouseLeave;
                pc.PlaceClick += PlaceControlMouseClick;

                // Center is the place's middle, so half the control size is subtracted to get the
                // top-left; e.g. center (100, 50) with a 12x12 control gives left 94, top 44.
                var left = м.Center.X - pc.Width / 2;
                var top = м.Center.Y - pc.Height / 2;
                Canvas.SetLeft(pc, left);
                Canvas.SetTop(pc, top);
                pc.Visibility = Visibility.Visible;

                ind++;
            }
        }
        finally
        {
            // Restored in finally so the wait cursor does not stay if building a control throws.
            Cursor = null;
        }
    }

    public void PlaceControlMouseEnter(Место место)
    {
        placeInfoPanel.DataContext = место;
        placeInfoPanel.Opacity = 1;
    }

    public void PlaceControlMouseLeave(Место место)
    {
        // Only the place currently shown is cleared, so when entering a new place fires before
        // leaving the old one, the new place's info stays visible.
        if (placeInfoPanel.DataContext != место)
            return;

        placeInfoPanel.DataContext = null;
        placeInfoPanel.Opacity = 0;
    }

    public void PlaceControlMouseClick(Место место)
    {
        PlaceClick?.Invoke(место);
    }

    /// <summary>Called by the editor dialog when it closes.</summary>
    public void OnClosed() => Closed?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Adds a clickable marker for each section corner point as a pseudo place whose number is the
    /// corner index; points whose section Id is not found in the hall are skipped.
    /// </summary>
    public void RefreshCornerPlaces(List<ServiceReference1.SectionPoint> мероприятиеУглыСекций)
    {
        foreach (var point in мероприятиеУглыСекций)
        {
            var place = new PlaceControl(ServiceReference1.SchemeVersion.Schemevers1);

            var место = new Место
            {
                Секция = Data.Instance.Мероприятие.Зал.Секции.FirstOrDefault(sect => sect.Id == point.sectionId)
            };
            if (место.Секция == null)
                continue;
            
            место.Ряд = new Ряд();
            место.Номер = point.index.ToString();
            place.DataContext = место;
            // The stored point is shifted by 6 on both axes, e.g. (40, 20) becomes the center (46,
            // 26).
            место.Center = new Point(point.x + 6, point.y + 6);
            место.IsCornerPoint = true;
            место.Состояние = СостояниеМеста.Свободно;

            canvas.Children.Add(place);

            var left = место.Center.X - place.Width / 2;
            var top = место.Center.Y - place.Height / 2;
            Canvas.SetLeft(place, left);
            Canvas.SetTop(place, top);

            place.PlaceClick += PlaceControlMouseClick;
            place.PlaceMouseEnter += PlaceControlMouseEnter;
            place.PlaceMouseLeave += PlaceControlMouseLeave;

            // Markers go into the event's place list but not into placesCache.
            Data.Instance.Мероприятие.Места.Add(место);
        }
    }

    private async void Canvas_OnMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        var position = e.GetPosition(canvas);
        // OnDragBegin is raised on every left press, before any of the three branches below.
        OnDragBegin?.Invoke(e.GetPosition(canvas));
        if (RepositionModeActive)
        {
            RepositionPlaces(position);
            OnRepositionCompleted?.Invoke();
            return;
        }

        // Preview place centers are offsets relative to the cursor; this branch turns them into
        // absolute positions and commits them to the event and to the added places.
        if (Data.Instance.PreviewPlaces.Count > 0)
        {
            foreach (var pc in _previewPlaceControls)
            {
                var место = pc.DataContext as Место;
                if (null == место)
                    continue;

                место.Center = new Point
                {
                    X = место.Center.X + position.X + pc.Width / 2,
                    Y = место.Center.Y + position.Y + pc.Width / 2
                };

                Data.Instance.Мероприятие.Места.Add(место);
                Data.Instance.ДобавленныеМеста.Add(место);
            }

            Data.Instance.PreviewPlaces.Clear();
            // Called after the preview list is cleared, so the committed places are no longer
            // treated as previews.
            Data.Instance.UpdatePlaces();
        }
        else
        {
            OnClick.Invoke(e.GetPosition(canvas));
        }
    }

    /// <summary>
    /// Exact RGB match with no tolerance; any anti-aliased pixel counts as neither place nor
    /// background.
    /// </summary>
    private bool isPlaceColor(Rgb24 color) => color.R == 225 && color.B == 225 && color.G == 225;

    private bool isBackgroundColor(Rgb24 color) => color.R == 246 && color.B == 248 && color.G == 246;

    /// <summary>
    /// True only when the point lies inside the pixel map: 0 &lt;= X &lt; Width and 0 &lt;= Y &lt;
    /// Height.
    /// </summary>
    private bool isValidPoint(Point point)
    {
        if (Data.Instance.Мероприятие.Зал.PixelMap.Width <= point.X ||
            Data.Instance.Мероприятие.Зал.PixelMap.Height <= point.Y)
            return false;

        if (point.X < 0 || point.Y < 0)
            return false;

        return true;
    }

    private bool isPlaceColor(Point point) => isPlaceColor(Data.Instance.Мероприятие.Зал.PixelMap[(int)point.X, (int)point.Y]);
    private bool isBackgroundColor(Point point) => isBackgroundColor(Data.Instance.Мероприятие.Зал.PixelMap[(int)point.X, (int)point.Y]);

    /// <summary>
    /// Walks left, up, right and down from the point to the first background pixel on each side and
    /// returns the midpoint of those bounds, truncated to whole pixels; e.g. background at x=10 and
    /// x=30, y=5 and y=25 gives (20, 15). Returns null if the start is not a place pixel or any
    /// walk leaves the map.
    /// </summary>
    private Point? findPlaceCenter(Point point)
    {
        if (!isValidPoint(point) || !isPlaceColor(point))
            return null;

        var left = point;
        left.X = (int)point.X;
        left.Y = (int)point.Y;

        do
        {
            left.X--;
        } while (isValidPoint(left) && !isBackgroundColor(left));

        var top = point;
        top.X = (int)point.X;
        top.Y = (int)point.Y;
        do
        {
            top.Y--;
        } while (isValidPoint(top) && !isBackgroundColor(top));

        var right = point;
        right.X = (int)point.X;
        right.Y = (int)point.Y;
        do
        {
            right.X++;
        } while (isValidPoint(right) && !isBackgroundColor(right));

        var bottom = point;
        bottom.X = (int)point.X;
        bottom.Y = (int)point.Y;
        do
        {
            bottom.Y++;
        } while (isValidPoint(bottom) && !isBackgroundColor(bottom));

        if (isValidPoint(left) && isValidPoint(top) && isValidPoint(right) && isValidPoint(bottom))
            return new Point((int)(left.X * 0.5 + right.X * 0.5), (int)(top.Y * 0.5 + bottom.Y * 0.5));

        return null;
    }

    /// <summary>
    /// Steps from the point along direction until background is reached, then on until a place
    /// pixel appears, then ten more steps into that place, and returns that place's center; null if
    /// the walk leaves the map.
    /// </summary>
    private Point? findNextPlace(Point point, Point direction)
    {
        var pos = point;
        pos.X = (int)point.X;
        pos.Y = (int)point.Y;

        do
        {
            pos.X += direction.X;
            pos.Y += direction.Y;
        }
        while (isValidPoint(pos) && !isBackgroundColor(pos));
        do
        {
            pos.X += direction.X;
            pos.Y += direction.Y;
        }
        while (isValidPoint(pos) && !isPlaceColor(pos));

        if (!isValidPoint(pos))
            return null;

        // The extra ten steps move away from the place's edge before its center is searched.
        pos.X += direction.X * 10d;
        pos.Y += direction.Y * 10d;

        return findPlaceCenter(pos);
    }

    /// <summary>
    /// Finds up to one position per order item, starting at the clicked place and following
    /// PlacesDirection, and moves the order's place controls onto them with the current rotation.
    /// </summary>
    private void RepositionPlaces(Point position)
    {
        if (!isValidPoint(position) || !isPlaceColor(position))
        {
            DI.Get<IUiMessagesService>().Information("Нажмите примерно посередине места в ряду, с которого хотите начать размещение.");
            return;
        }

        var firstPlace = findPlaceCenter(position);

        // Caps the search: no more positions are collected than there are order items.
        var count = Data.Instance.Заказ.OrderItems.Count;

        var positions = new List<Point>();

        if (firstPlace != null)
        {
            positions.Add(firstPlace.Value);
            var next = firstPlace;

            do
            {
                next = findNextPlace(next.Value, PlacesDirection);
                if (next == null)
                    break;

                positions.Add(next.Value);
            } while (positions.Count < count);

            var orderItems = Data.Instance.Заказ.OrderItems.ToList();
            if (!PlacesAscending)
                orderItems = orderItems.OrderByDescending(x => ((x as ЗаказСМестом)?.Место.НомерЦифровой)).ToList();

            // If fewer places were found than order items, the remaining items keep their old
            // positions.
            for (int i = 0; i < positions.Count; i++)
            {
                if(Data.Instance.Заказ.OrderItems.Count <= i)
                    break;

                OrderItem orderItem = orderItems[i];
                var place = orderItem as ЗаказСМестом;
                if (place != null)
                {
                    // Looks up the control cached under the order item's Id.
                    PlaceControl pc = placesCache[orderItem.Id];

                    place.Место.Center = positions[i];
                    place.Место.Угол = PlacesRotation;
                    pc.SetAngle(PlacesRotation);

                    Canvas.SetLeft(pc, place.Место.Center.X - pc.Width * 0.5);
                    Canvas.SetTop(pc, place.Место.Center.Y - pc.Height * 0.5);

                    // Any earlier entry with this Id is removed before the updated place is added,
                    // so each place appears at most once in the edited set.
                    Data.Instance.ОтредактированныеМеста.RemoveWhere(x => x.Id == place.Id);
                    Data.Instance.ОтредактированныеМеста.Add(place.Место);
                }
            }
        }
    }

    private void Canvas_OnMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        OnDragEnd?.Invoke();
    }

    private void Canvas_OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
    {
        var position = e.GetPosition(canvas);
        OnDrag?.Invoke(position);

        // Preview controls follow the cursor, offset by their relative centers.
        foreach (var pc in _previewPlaceControls)
        {
            Canvas.SetLeft(pc, position.X + (pc.DataContext as Место).Center.X);
            Canvas.SetTop(pc, position.Y + (pc.DataContext as Место).Center.Y);
        }

        // Order-item controls are re-snapped to their stored centers on every move.
        foreach(var item in Data.Instance.Заказ.OrderItems)
        {
            if (placesCache.ContainsKey(item.Id))
            {
                PlaceControl pc = placesCache[item.Id];
                Canvas.SetLeft(pc, (pc.DataContext as Место).Center.X - pc.Width / 2);
                Canvas.SetTop(pc, (pc.DataContext as Место).Center.Y - pc.Height / 2);
            }
        }
    }

    readonly List<PlaceControl> _previewPlaceControls = new List<PlaceControl>();

    /// <summary>
    /// Rebuilds the half-transparent preview controls from Data.Instance.PreviewPlaces after
    /// removing the previous ones from the canvas.
    /// </summary>
    public void PreviewPlacesChanged()
    {
        foreach (var pc in _previewPlaceControls)
        {
            canvas.Children.Remove(pc);
        }
        _previewPlaceControls.Clear();

        foreach (var место in Data.Instance.PreviewPlaces)
        {
            var pc = new PlaceControl(ServiceReference1.SchemeVersion.Schemevers1)
            {
                DataContext = место,
                Opacity = .5
            };

            _previewPlaceControls.Add(pc);
            canvas.Children.Add(pc);
        }
    }

    private void Canvas_OnMouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        // Assigns a new empty list instead of clearing the current one.
        Data.Instance.PreviewPlaces = new List<Место>();
    }

    private void Canvas_OnMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        // Marking the right press handled stops it from routing further up.
        e.Handled = true;
    }
}
