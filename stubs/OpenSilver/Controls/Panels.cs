// Part of the headless OpenSilver stand-in: panels, Border, Grid/Canvas attached properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class UIElementCollection : Collection<UIElement>
    {
        readonly UIElement owner;
        internal UIElementCollection(UIElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, UIElement item) { base.InsertItem(index, item); owner.AddTreeChild(item); }
        protected override void RemoveItem(int index) { var old = this[index]; base.RemoveItem(index); owner.RemoveTreeChild(old); }
        protected override void SetItem(int index, UIElement item) { var old = this[index]; base.SetItem(index, item); owner.RemoveTreeChild(old); owner.AddTreeChild(item); }
        protected override void ClearItems() { var old = new List<UIElement>(this); base.ClearItems(); foreach (var c in old) owner.RemoveTreeChild(c); }
    }

    [ContentProperty(nameof(Children))]
    public abstract class Panel : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Panel), null);
        protected Panel() { Children = new UIElementCollection(this); }
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public UIElementCollection Children { get; }
        internal override IEnumerable<UIElement> TreeChildren => Children;
        internal override void RemoveTreeChildLink(UIElement child) => Children.Remove(child);
    }

    public class StackPanel : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(StackPanel), new PropertyMetadata(Orientation.Vertical));
        public static readonly DependencyProperty SpacingProperty = DependencyProperty.Register(nameof(Spacing), typeof(double), typeof(StackPanel), null);
        public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }
    }

    public abstract class VirtualizingPanel : Panel { }

    public class VirtualizingStackPanel : VirtualizingPanel
    {
        /// <summary>
        /// Orientation is a plain property with no OrientationProperty behind it, so it cannot be
        /// bound or styled. In Silverlight it is a dependency property.
        /// </summary>
        public Orientation Orientation { get; set; }
    }

    public class WrapPanel : Panel
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), null);
        public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), null);
        public static readonly DependencyProperty ZIndexProperty = DependencyProperty.RegisterAttached("ZIndex", typeof(int), typeof(Canvas), null);
        public static void SetLeft(UIElement element, double length) => element.SetValue(LeftProperty, length);
        public static double GetLeft(UIElement element) => (double)element.GetValue(LeftProperty);
        public static void SetTop(UIElement element, double length) => element.SetValue(TopProperty, length);
        public static double GetTop(UIElement element) => (double)element.GetValue(TopProperty);
        public static void SetZIndex(UIElement element, int value) => element.SetValue(ZIndexProperty, value);
        public static int GetZIndex(UIElement element) => (int)element.GetValue(ZIndexProperty);
    }

    public class RowDefinition : DependencyObject
    {
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register(nameof(Height), typeof(GridLength), typeof(RowDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));
        public GridLength Height { get => (GridLength)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
    }

    public class ColumnDefinition : DependencyObject
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register(nameof(Width), typeof(GridLength), typeof(ColumnDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));
        public GridLength Width { get => (GridLength)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        /// <summary>
        /// MinWidth and MaxWidth are plain properties with no dependency properties behind them. In
        /// Silverlight they are backed by MinWidthProperty and MaxWidthProperty.
        /// </summary>
        public double MinWidth { get; set; }
        public double MaxWidth { get; set; } = double.PositiveInfinity;
    }

    public sealed class RowDefinitionCollection : Collection<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : Collection<ColumnDefinition> { }

    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

        /// <summary>
        /// RowDefinitions and ColumnDefinitions can be replaced through their setters here. In
        /// Silverlight both collections are read-only properties.
        /// </summary>
        public RowDefinitionCollection RowDefinitions { get; set; } = new();
        public ColumnDefinitionCollection ColumnDefinitions { get; set; } = new();
        public double RowSpacing { get; set; }

        public static void SetRow(UIElement element, int value) => element.SetValue(RowProperty, value);
        public static int GetRow(UIElement element) => (int)element.GetValue(RowProperty);
        public static void SetColumn(UIElement element, int value) => element.SetValue(ColumnProperty, value);
        public static int GetColumn(UIElement element) => (int)element.GetValue(ColumnProperty);
        public static void SetRowSpan(UIElement element, int value) => element.SetValue(RowSpanProperty, value);
        public static int GetRowSpan(UIElement element) => (int)element.GetValue(RowSpanProperty);
        public static void SetColumnSpan(UIElement element, int value) => element.SetValue(ColumnSpanProperty, value);
        public static int GetColumnSpan(UIElement element) => (int)element.GetValue(ColumnSpanProperty);
    }

    [ContentProperty(nameof(Child))]
    public class Border : FrameworkElement
    {
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register(nameof(Child), typeof(UIElement), typeof(Border), new PropertyMetadata(null, (d, e) => ((Border)d).Swap((UIElement)e.OldValue, (UIElement)e.NewValue)));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Border), null);
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(Border), null);
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(Border), null);
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(Border), null);
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(Border), null);

        public UIElement Child { get => (UIElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
        public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

        void Swap(UIElement old, UIElement now) { RemoveTreeChild(old); AddTreeChild(now); }
        internal override IEnumerable<UIElement> TreeChildren => Child == null ? Array.Empty<UIElement>() : new[] { Child };
        internal override void RemoveTreeChildLink(UIElement child) { if (Child == child) Child = null; }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class UniformGrid : Panel
    {
        public int Columns { get; set; }
    }
}
