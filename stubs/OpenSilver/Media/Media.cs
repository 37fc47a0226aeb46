// Part of the headless OpenSilver stand-in: brushes, colours, transforms, images and the visual-tree walk.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Markup;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    /// <summary>
    /// Only six colours are defined here. Silverlight's Colors class also has Blue, Brown, Cyan,
    /// DarkGray, LightGray, Magenta, Orange, Purple and Yellow.
    /// </summary>
    public static class Colors
    {
        public static Color Black => Color.FromArgb(255, 0, 0, 0);
        public static Color White => Color.FromArgb(255, 255, 255, 255);
        public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
        public static Color Red => Color.FromArgb(255, 255, 0, 0);
        public static Color Green => Color.FromArgb(255, 0, 128, 0);
        public static Color Gray => Color.FromArgb(255, 128, 128, 128);
    }

    public abstract class Brush : DependencyObject
    {
        public double Opacity { get; set; } = 1;
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() => Color.ToString();
    }

    public sealed class GradientStopCollection : Collection<GradientStop> { }

    public class GradientStop : DependencyObject
    {
        public Color Color { get; set; }
        public double Offset { get; set; }
    }

    [ContentProperty(nameof(GradientStops))]
    public abstract class GradientBrush : Brush
    {
        public GradientStopCollection GradientStops { get; set; } = new();
    }

    public class LinearGradientBrush : GradientBrush
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; } = new Point(1, 1);
    }

    public class RadialGradientBrush : GradientBrush
    {
        public Point Center { get; set; } = new Point(0.5, 0.5);
    }

    public abstract class ImageSource : DependencyObject { }

    public abstract class Transform : DependencyObject { }

    public class ScaleTransform : Transform
    {
        public double ScaleX { get; set; } = 1;
        public double ScaleY { get; set; } = 1;
    }

    public static class VisualTreeHelper
    {
        public static int GetChildrenCount(DependencyObject reference) => reference is UIElement el ? new List<UIElement>(el.TreeChildren).Count : 0;

        public static DependencyObject GetChild(DependencyObject reference, int childIndex) => new List<UIElement>(((UIElement)reference).TreeChildren)[childIndex];

        public static DependencyObject GetParent(DependencyObject reference) => (reference as UIElement)?.TreeParent;
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        // Stand-in: the bytes last given by SetSource (nothing is decoded or drawn).
        public byte[] Data { get; private set; }

        public void SetSource(Stream streamSource)
        {
            var ms = new MemoryStream();
            streamSource.CopyTo(ms);
            Data = ms.ToArray();
        }
    }

    public class BitmapImage : BitmapSource
    {
        public BitmapImage() { }
        public BitmapImage(Uri uriSource) { UriSource = uriSource; }
        public Uri UriSource { get; set; }
        public override string ToString() => UriSource?.OriginalString ?? base.ToString();
    }
}

namespace System.Windows.Media.Animation
{
    public struct KeyTime
    {
        public KeyTime(TimeSpan timeSpan) { TimeSpan = timeSpan; }
        public TimeSpan TimeSpan { get; }
        public static KeyTime FromTimeSpan(TimeSpan timeSpan) => new KeyTime(timeSpan);
    }

    public abstract class Timeline : DependencyObject
    {
        public TimeSpan? BeginTime { get; set; } = TimeSpan.Zero;
        public Duration Duration { get; set; }
        public event EventHandler Completed;
        internal void RaiseCompleted() => Completed?.Invoke(this, EventArgs.Empty);
        internal string TargetName;
        internal PropertyPath TargetProperty;
    }

    public sealed class TimelineCollection : Collection<Timeline> { }

    [ContentProperty(nameof(Children))]
    public class Storyboard : Timeline
    {
        public TimelineCollection Children { get; } = new();

        public static void SetTargetName(Timeline element, string name) => element.TargetName = name;
        public static string GetTargetName(Timeline element) => element.TargetName;
        public static void SetTargetProperty(Timeline element, PropertyPath path) => element.TargetProperty = path;
        public static PropertyPath GetTargetProperty(Timeline element) => element.TargetProperty;

        // Headless: nothing animates; the storyboard completes at once.
        public void Begin() => System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(RaiseCompleted);
        /// <summary>
        /// Stop does nothing here. A completion that Begin has already queued still runs, so
        /// Completed is raised even for a storyboard that was stopped, unlike in Silverlight.
        /// </summary>
        public void Stop() { }
    }

    public class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }
        public bool EnableDependentAnimation { get; set; }
    }

    public abstract class DoubleKeyFrame : DependencyObject
    {
        public KeyTime KeyTime { get; set; }
        public double Value { get; set; }
    }

    public class EasingDoubleKeyFrame : DoubleKeyFrame { }

    public sealed class DoubleKeyFrameCollection : Collection<DoubleKeyFrame> { }

    [ContentProperty(nameof(KeyFrames))]
    public class DoubleAnimationUsingKeyFrames : Timeline
    {
        public DoubleKeyFrameCollection KeyFrames { get; } = new();
    }
}

namespace System.Windows.Shapes
{
    using System.Windows.Media;

    public abstract class Shape : FrameworkElement
    {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(Shape), null);
        public Brush Fill { get => (Brush)GetValue(FillProperty); set => SetValue(FillProperty, value); }
        /// <summary>
        /// Unlike Fill, Stroke and StrokeThickness are plain properties here, with no
        /// StrokeProperty or StrokeThicknessProperty as Silverlight's Shape has. They cannot be
        /// reached through GetValue or SetValue.
        /// </summary>
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }

    public class Ellipse : Shape { }
}
