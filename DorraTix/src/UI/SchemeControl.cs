/*
 * Draws a venue seat scheme over a background image. RefreshPlaces rebuilds the canvas with one
 * PlaceControl per Место, each centered on the place's Center. It records the smallest top-left
 * corner in _minX/_minY, and the image size-change handler later scrolls to that corner. Hovering
 * a place shows it in placeInfoPanel, and clicks are re-raised through PlaceClick. In short format
 * with no section selected, clickable section icons are added that set Data.Instance.Секция. Zoom
 * scales the image and canvas by the same factor so seats stay aligned over the picture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using ServiceReference1;
using DorraTix.Controllers;

namespace DorraTix.UI;

public partial class SchemeControl : ISchemeControl
{
    /// <summary>
    /// Each read returns a new wrapper around the same image element.
    /// </summary>
    public IImage Image => new ImageWrapper(image);

    public double Zoom
    {
        set
        {
            contentScaleImage.ScaleY = contentScaleImage.ScaleX = contentScaleCanvas.ScaleY = contentScaleCanvas.ScaleX = value;
            // The layout transformers are re-applied after the scale change so the layout reflects
            // the new scale.
            layoutTransformerCanvas.ApplyLayoutTransform();
            layoutTransformerImage.ApplyLayoutTransform();
        }
    }

private static readonly System.Windows.Media.ImageSource OpenSectionImage = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/DorraTix;component/UI/Images/zoom.png", System.UriKind.RelativeOrAbsolute));

    public void RefreshPlaces(List<Место> места)
    {
        // The version comes from the event's NewScheme flag and is handed to every PlaceControl
        // created below.
        var scheme = Data.Instance.Мероприятие.NewScheme ? SchemeVersion.V2 : SchemeVersion.V1;

        try
        {
            // The finally block resets the cursor even if rebuilding throws.
            Cursor = Cursors.Wait;
            canvas.Children.Clear();
            // Starting at MaxValue makes the first place the minimum. With an empty list both stay
            // MaxValue, which LayoutTransformerImageSizeChanged treats as no corner.
            _minX = double.MaxValue;
            _minY = double.MaxValue;
            foreach (var место in места)
            {
                var placeControl = new PlaceControl(scheme) { Visibility = Visibility.Collapsed, DataContext = null };
                placeControl.PlaceMouseEnter += PlaceControlMouseEnter;
                placeControl.PlaceMouseLeave += PlaceControlMouseLeave;
                placeControl.PlaceClick += PlaceControlMouseClick;
                canvas.Children.Add(placeControl);
                placeControl.DataContext = место;

                // For example, a Center of (200,150) with a 20×20 control gives a top-left of
                // (190,140).
                var x = место.Center.X - placeControl.Width / 2;
                var y = место.Center.Y - placeControl.Height / 2;
                if (_minX > x)
                    _minX = x;

                if (_minY > y)
                    _minY = y;

                Canvas.SetLeft(placeControl, x);
                Canvas.SetTop(placeControl, y);
                placeControl.Visibility = Visibility.Visible;
            }

            ImageScrollViewer.ScrollToHorizontalOffset(0);
            ImageScrollViewer.ScrollToVerticalOffset(ImageScrollViewer.ScrollableHeight);

            // Section icons are added only for a short-format event whose selected entry has
            // IdСекции 0.
            if (Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.КороткийФормат
                && Data.Instance.ВыбранноеМероприятие != null
                && Data.Instance.ВыбранноеМероприятие.IdСекции == 0) 
            {
                foreach (var image  in canvas.Children.Where(x => x is System.Windows.Controls.Image).ToList()) {
                    canvas.Children.Remove(image);
                }

                foreach (var секция in Data.Instance.Мероприятие.Зал.Секции)
                {
                    var b = new Image
                    {
                        Source = OpenSectionImage,
                        DataContext = секция,
                        Opacity = 0.7,
                        Cursor = Cursors.Hand,
                        Visibility = Visibility.Visible
                    };
                    b.MouseLeftButtonUp += SectionButtonClick;            

                    // Each icon's top-left is placed 48 units left of and above the section's
                    // center.
                    Canvas.SetLeft(b, секция.CenterX - 48);
                    Canvas.SetTop(b, секция.CenterY - 48);
                    canvas.Children.Add(b);
                }
            }
        }
        finally
        {
            Cursor = null;
        }
    }

    private static void SectionButtonClick(object o, RoutedEventArgs a)
    {
        // The section was stored as the icon's DataContext when the icon was created.
        var секция = (Секция)((Image)o).DataContext;
        Data.Instance.Секция = секция;
    }

    public SchemeControl()
    {
        InitializeComponent();
        // The controller is not kept in a field; it is only given this control.
        new SchemeControlController(this);
        placeInfoPanel.DataContext = null;
        placeInfoPanel.Opacity = 0;
    }

    private double _minX = double.MaxValue;
    private double _minY = double.MaxValue;

    private void PlaceControlMouseEnter(Место место)
    {
        placeInfoPanel.DataContext = место;
        placeInfoPanel.Opacity = 1;
    }

    private void PlaceControlMouseLeave(Место место)
    {
        // The panel is cleared only if it still shows this place, so a leave event arriving after
        // another place's enter leaves the newer place displayed.
        if (placeInfoPanel.DataContext != место)
            return;
        placeInfoPanel.DataContext = null;
        placeInfoPanel.Opacity = 0;
    }

    private void PlaceControlMouseClick(Место место)
    {
        PlaceClick?.Invoke(место);
    }

    public event Action<Место> PlaceClick;

    private void LayoutTransformerImageSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // When both minimums were recorded, the view jumps to the top-left of the leftmost and
        // topmost seats. Otherwise it returns to the origin.
        if (_minX != double.MaxValue && _minY != double.MaxValue)
        {
            ImageScrollViewer.ScrollToHorizontalOffset(_minX);
            ImageScrollViewer.ScrollToVerticalOffset(_minY);
        }
        else
        {
            ImageScrollViewer.ScrollToHorizontalOffset(0);
            ImageScrollViewer.ScrollToVerticalOffset(0);
        }
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        ImageScrollViewer.ScrollToHorizontalOffset(0);
    }
}
