// Part of the headless OpenSilver stand-in: Control, content controls, UserControl and focus.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Control), null);
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(Control), null);
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(Control), null);
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(double), typeof(Control), new PropertyMetadata(11.0));
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(Control), new PropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(nameof(FontStyle), typeof(FontStyle), typeof(Control), null);
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(Control), null);
        public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register(nameof(HorizontalContentAlignment), typeof(HorizontalAlignment), typeof(Control), new PropertyMetadata(HorizontalAlignment.Center));
        public static readonly DependencyProperty VerticalContentAlignmentProperty = DependencyProperty.Register(nameof(VerticalContentAlignment), typeof(VerticalAlignment), typeof(Control), new PropertyMetadata(VerticalAlignment.Center));
        public static readonly DependencyProperty IsTabStopProperty = DependencyProperty.Register(nameof(IsTabStop), typeof(bool), typeof(Control), new PropertyMetadata(true));
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(Control), null);
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.Register(nameof(Template), typeof(ControlTemplate), typeof(Control), null);

        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
        public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }
        public FontStyle FontStyle { get => (FontStyle)GetValue(FontStyleProperty); set => SetValue(FontStyleProperty, value); }
        public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
        public HorizontalAlignment HorizontalContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
        public VerticalAlignment VerticalContentAlignment { get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
        public bool IsTabStop { get => (bool)GetValue(IsTabStopProperty); set => SetValue(IsTabStopProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        // Headless: a template is kept but not applied; the logical tree is what is shown.
        public ControlTemplate Template { get => (ControlTemplate)GetValue(TemplateProperty); set => SetValue(TemplateProperty, value); }

        // Headless: no keyboard focus is tracked; a usable control accepts it.
        public bool Focus() => IsEffectivelyEnabled && Visibility == Visibility.Visible;

        protected virtual void OnKeyDown(KeyEventArgs e) { }

        internal override void OnKeyDownInternal(KeyEventArgs e)
        {
            OnKeyDown(e);
            base.OnKeyDownInternal(e);
        }
    }

    // Shows a content value: an element as itself, else the template's content, else (optionally) its text.
    internal sealed class ContentSlot
    {
        readonly FrameworkElement owner;
        readonly bool textFallback;
        internal UIElement Child;
        internal ContentSlot(FrameworkElement owner, bool textFallback) { this.owner = owner; this.textFallback = textFallback; }

        internal void Update(object content, DataTemplate template)
        {
            UIElement now = content as UIElement;
            if (now == null && content != null && template != null)
            {
                var root = template.LoadContent(owner as FrameworkElement);
                if (root != null) root.DataContext = content;
                now = root;
            }
            else if (now == null && content != null && textFallback)
                now = new TextBlock { Text = content.ToString() };
            if (now == Child) return;
            var old = Child;
            Child = now;
            if (old != null) owner.RemoveTreeChild(old);
            if (now != null) owner.AddTreeChild(now);
        }

        internal IEnumerable<UIElement> Items => Child == null ? Array.Empty<UIElement>() : new[] { Child };
    }

    [ContentProperty(nameof(Content))]
    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).OnContentChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).slot.Update(((ContentControl)d).Content, (DataTemplate)e.NewValue)));

        readonly ContentSlot slot;
        /// <summary>
        /// No text fallback: a non-element Content such as a string, with no ContentTemplate, adds
        /// no child to the tree. The library's default template still shows it as text.
        /// </summary>
        public ContentControl() { slot = new ContentSlot(this, false); }
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }

        protected virtual void OnContentChanged(object oldContent, object newContent) => slot.Update(newContent, ContentTemplate);
        internal override IEnumerable<UIElement> TreeChildren => slot.Items;
        internal override void RemoveTreeChildLink(UIElement child) { if (Content == child) Content = null; }
    }

    public class ContentPresenter : FrameworkElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).Refresh()));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).Refresh()));

        readonly ContentSlot slot;
        public ContentPresenter() { slot = new ContentSlot(this, true); }
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        void Refresh() => slot.Update(Content, ContentTemplate);
        internal override IEnumerable<UIElement> TreeChildren => slot.Items;
    }

    [ContentProperty(nameof(Content))]
    public class UserControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(UIElement), typeof(UserControl), new PropertyMetadata(null, (d, e) => ((UserControl)d).Swap((UIElement)e.OldValue, (UIElement)e.NewValue)));
        public UIElement Content { get => (UIElement)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        void Swap(UIElement old, UIElement now) { RemoveTreeChild(old); AddTreeChild(now); }
        internal override IEnumerable<UIElement> TreeChildren => Content == null ? Array.Empty<UIElement>() : new[] { Content };
        internal override void RemoveTreeChildLink(UIElement child) { if (Content == child) Content = null; }
    }

    public class Page : UserControl
    {
        public string Title { get; set; }
    }

    public class HeaderedContentControl : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(HeaderedContentControl), null);
        public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register(nameof(HeaderTemplate), typeof(DataTemplate), typeof(HeaderedContentControl), null);
        /// <summary>
        /// Header and HeaderTemplate are only stored and never added to the tree, so a header
        /// element is not reached through TreeChildren. The library displays the header.
        /// </summary>
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
    }

    public class Expander : HeaderedContentControl { }

    public class Label : ContentControl { }

    public class ScrollViewer : ContentControl
    {
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.RegisterAttached(nameof(HorizontalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(ScrollBarVisibility.Disabled));
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.RegisterAttached(nameof(VerticalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(ScrollBarVisibility.Visible));
        public ScrollBarVisibility HorizontalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); set => SetValue(HorizontalScrollBarVisibilityProperty, value); }
        public ScrollBarVisibility VerticalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); set => SetValue(VerticalScrollBarVisibilityProperty, value); }
        public static void SetHorizontalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(HorizontalScrollBarVisibilityProperty, value);
        public static ScrollBarVisibility GetHorizontalScrollBarVisibility(DependencyObject element) => (ScrollBarVisibility)element.GetValue(HorizontalScrollBarVisibilityProperty);
        public static void SetVerticalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(VerticalScrollBarVisibilityProperty, value);
        public static ScrollBarVisibility GetVerticalScrollBarVisibility(DependencyObject element) => (ScrollBarVisibility)element.GetValue(VerticalScrollBarVisibilityProperty);

        // Headless: nothing is measured, so there is nothing to scroll.
        public double ScrollableHeight => 0;
        public void ScrollToHorizontalOffset(double offset) { }
        public void ScrollToVerticalOffset(double offset) { }
    }

    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(BusyIndicator), null);
        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(nameof(BusyContent), typeof(object), typeof(BusyIndicator), null);
        public static readonly DependencyProperty DisplayAfterProperty = DependencyProperty.Register(nameof(DisplayAfter), typeof(TimeSpan), typeof(BusyIndicator), new PropertyMetadata(TimeSpan.FromMilliseconds(100)));
        /// <summary>
        /// IsBusy changes nothing in the tree and DisplayAfter is never waited on. The toolkit
        /// overlays BusyContent once that delay has passed.
        /// </summary>
        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public object BusyContent { get => GetValue(BusyContentProperty); set => SetValue(BusyContentProperty, value); }
        public TimeSpan DisplayAfter { get => (TimeSpan)GetValue(DisplayAfterProperty); set => SetValue(DisplayAfterProperty, value); }
    }

    public class LayoutTransformer : ContentControl
    {
        public Transform LayoutTransform { get; set; }
        /// <summary>
        /// Empty here, so LayoutTransform has no effect on the content. The toolkit lays the
        /// content out through the transform.
        /// </summary>
        public void ApplyLayoutTransform() { }
    }

    public class ItemsPresenter : FrameworkElement { }

    public class Image : FrameworkElement
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(ImageSource), typeof(Image), null);
        public static readonly DependencyProperty StretchProperty = DependencyProperty.Register(nameof(Stretch), typeof(Stretch), typeof(Image), new PropertyMetadata(Stretch.Uniform));
        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }
    }
}
