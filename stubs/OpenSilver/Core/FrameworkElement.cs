// Part of the headless OpenSilver stand-in: FrameworkElement (names, DataContext, resources, style, Loaded).
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows
{
    public interface IFrameworkElement { }

    public class FrameworkElement : UIElement, IFrameworkElement
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register(nameof(Name), typeof(string), typeof(FrameworkElement), new PropertyMetadata(""));
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register(nameof(DataContext), typeof(object), typeof(FrameworkElement), new PropertyMetadata(null) { Inherits = true });
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register(nameof(Width), typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register(nameof(Height), typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register(nameof(MinWidth), typeof(double), typeof(FrameworkElement), null);
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register(nameof(Margin), typeof(Thickness), typeof(FrameworkElement), null);
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register(nameof(HorizontalAlignment), typeof(HorizontalAlignment), typeof(FrameworkElement), new PropertyMetadata(HorizontalAlignment.Stretch));
        public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register(nameof(VerticalAlignment), typeof(VerticalAlignment), typeof(FrameworkElement), new PropertyMetadata(VerticalAlignment.Stretch));
        public static readonly DependencyProperty StyleProperty = DependencyProperty.Register(nameof(Style), typeof(Style), typeof(FrameworkElement), new PropertyMetadata(null, (d, e) => ((FrameworkElement)d).ApplyStyle((Style)e.NewValue)));
        public static readonly DependencyProperty CursorProperty = DependencyProperty.Register(nameof(Cursor), typeof(Cursor), typeof(FrameworkElement), null);

        public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }
        public object DataContext { get => GetValue(DataContextProperty); set => SetValue(DataContextProperty, value); }
        /// <summary>
        /// Tag is a plain property in this stub, so it cannot be bound, styled or found with
        /// GetValue. Silverlight and WPF register a TagProperty dependency property for it.
        /// </summary>
        public object Tag { get; set; }
        public double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public double Height { get => (double)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
        public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public HorizontalAlignment HorizontalAlignment { get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); set => SetValue(HorizontalAlignmentProperty, value); }
        public VerticalAlignment VerticalAlignment { get => (VerticalAlignment)GetValue(VerticalAlignmentProperty); set => SetValue(VerticalAlignmentProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
        public Cursor Cursor { get => (Cursor)GetValue(CursorProperty); set => SetValue(CursorProperty, value); }

        public DependencyObject Parent => TreeParent;
        // The control whose template made this element (set by the XAML reader), or null.
        public FrameworkElement TemplatedParent { get; internal set; }

        ResourceDictionary resources;
        public ResourceDictionary Resources { get => resources ??= new ResourceDictionary(); set => resources = value; }

        public event RoutedEventHandler Loaded;
        public event SizeChangedEventHandler SizeChanged;

        internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });

        internal override void OnPropertyChangedInternal(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChangedInternal(e);
            if (e.Property == DataContextProperty && bindings != null)
                foreach (var kv in new List<KeyValuePair<DependencyProperty, BindingExpression>>(bindings))
                    if (kv.Key != DataContextProperty) kv.Value.Refresh();
            // SizeChanged fires here as soon as Width or Height is set, and a NaN size counts as
            // 0. For example, setting Width to 100 on a fresh element reports a change from 0x0 to
            // 100x0. In Silverlight and WPF, SizeChanged follows ActualWidth and ActualHeight
            // after layout instead.
            if ((e.Property == WidthProperty || e.Property == HeightProperty) && SizeChanged != null)
            {
                var w = e.Property == WidthProperty ? e.OldValue : Width;
                var h = e.Property == HeightProperty ? e.OldValue : Height;
                SizeChanged(this, new SizeChangedEventArgs(new Size(Num(w), Num(h)), new Size(Num(Width), Num(Height))) { OriginalSource = this });
            }
        }

        static double Num(object v) => v is double d && !double.IsNaN(d) ? d : 0;

        public BindingExpression SetBinding(DependencyProperty dp, Binding binding) => BindingOperations.SetBinding(this, dp, binding);

        // ---- Styles: setter values sit below local values.
        void ApplyStyle(Style style)
        {
            ClearStyleValues();
            if (style == null) return;
            var chain = new List<Style>();
            for (var s = style; s != null; s = s.BasedOn) chain.Insert(0, s);
            foreach (var s in chain)
                foreach (var sb in s.Setters)
                    if (sb is Setter { Property: not null } setter) SetStyleValue(setter.Property, setter.Value);
        }

        // ---- Name scopes.
        Dictionary<string, object> nameScope;
        internal bool IsNameScope => nameScope != null;

        public void RegisterName(string name, object scopedElement) => (nameScope ??= new())[name] = scopedElement;

        public object FindName(string name)
        {
            for (UIElement el = this; el != null; el = el.TreeParent)
            {
                if (el is FrameworkElement { nameScope: not null } fe)
                    return fe.nameScope.TryGetValue(name, out var found) ? found : SearchByName(fe, name);
            }
            UIElement top = this;
            while (top.TreeParent != null) top = top.TreeParent;
            return SearchByName(top, name);
        }

        // Elements made in code with Name set but never registered: look through the scope's own elements.
        static object SearchByName(UIElement root, string name)
        {
            foreach (var c in root.TreeChildren)
            {
                if (c is FrameworkElement fe && fe.Name == name) return fe;
                if (c is FrameworkElement { IsNameScope: true }) continue;
                var hit = SearchByName(c, name);
                if (hit != null) return hit;
            }
            return null;
        }

        // ---- Resources: this element, its ancestors, then the application.
        public object TryFindResource(object key) => TryFindResource(this, key, out var v) ? v : null;

        // Stand-in helper for the XAML reader: start is the element (or dictionary) being built.
        public static bool TryFindResource(object start, object key, out object value)
        {
            if (start is ResourceDictionary rd && rd.TryGet(key, out value)) return true;
            for (var el = start as UIElement; el != null; el = el.TreeParent)
                if (el is FrameworkElement { resources: not null } fe && fe.resources.TryGet(key, out value)) return true;
            var app = Application.Current;
            if (app != null && app.Resources.TryGet(key, out value)) return true;
            value = null;
            return false;
        }
    }
}
