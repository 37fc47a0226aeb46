// Part of the headless OpenSilver stand-in: Binding against DataContext or Source, with change listening.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace System.Windows.Data
{
    public enum BindingMode { OneWay = 1, OneTime = 2, TwoWay = 3 }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class BindingBase { }

    public class Binding : BindingBase
    {
        public Binding() { }
        public Binding(string path) { Path = new PropertyPath(path); }
        public PropertyPath Path { get; set; }
        public string XamlPath { get; set; }
        public BindingMode Mode { get; set; } = BindingMode.OneWay;
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object Source { get; set; }
        internal string PathText => Path?.Path ?? XamlPath ?? "";
    }

    public static class BindingOperations
    {
        public static BindingExpression SetBinding(DependencyObject target, DependencyProperty dp, BindingBase binding)
        {
            var expr = new BindingExpression(target, dp, (Binding)binding);
            target.bindings ??= new();
            if (target.bindings.Remove(dp, out var old)) old.Detach();
            target.bindings[dp] = expr;
            expr.Refresh();
            return expr;
        }
    }

    public class BindingExpression
    {
        readonly DependencyObject target;
        readonly DependencyProperty dp;
        readonly string[] steps;
        readonly List<(object obj, PropertyChangedEventHandler inpc, Action<DependencyObject, DependencyProperty> dpc)> listened = new();
        object leafOwner;
        PropertyInfo leafProperty;
        bool detached;

        internal BindingExpression(DependencyObject target, DependencyProperty dp, Binding binding)
        {
            this.target = target;
            this.dp = dp;
            ParentBinding = binding;
            var path = binding.PathText.Trim();
            // The path is split on dots only. An indexer step such as Items[0] or a parenthesized
            // attached property like (Grid.Row) does not resolve, so the target gets the
            // property's default value. Silverlight and WPF binding paths support both forms.
            steps = path == "" || path == "." ? Array.Empty<string>() : path.Split('.');
        }

        public Binding ParentBinding { get; }
        public object DataItem => SourceRoot();
        internal bool IsTwoWay => ParentBinding.Mode == BindingMode.TwoWay;

        object SourceRoot()
        {
            if (ParentBinding.Source != null) return ParentBinding.Source;
            if (dp == FrameworkElement.DataContextProperty) return (target as UIElement)?.TreeParent?.GetValue(FrameworkElement.DataContextProperty);
            return target is FrameworkElement ? target.GetValue(FrameworkElement.DataContextProperty) : null;
        }

        internal void Refresh()
        {
            if (detached) return;
            Unlisten();
            object cur = SourceRoot();
            bool ok = cur != null || steps.Length == 0;
            leafOwner = null; leafProperty = null;
            for (int i = 0; ok && i < steps.Length; i++)
            {
                Listen(cur, steps[i]);
                var p = cur.GetType().GetProperty(steps[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                if (p == null || p.GetIndexParameters().Length > 0) { ok = false; break; }
                if (i == steps.Length - 1) { leafOwner = cur; leafProperty = p; }
                cur = p.GetValue(cur);
                if (cur == null && i < steps.Length - 1) ok = false;
            }
            object value;
            if (!ok) value = dp.Metadata.DefaultValue;
            else
            {
                value = cur;
                if (ParentBinding.Converter != null)
                    value = ParentBinding.Converter.Convert(value, dp.PropertyType, ParentBinding.ConverterParameter, CultureInfo.CurrentCulture);
                if (value == DependencyProperty.UnsetValue) value = dp.Metadata.DefaultValue;
                try { value = DependencyObject.Fit(value, dp.PropertyType); }
                catch (Exception) { value = dp.Metadata.DefaultValue; }
            }
            target.SetByBinding(this, dp, value);
        }

        void Listen(object o, string name)
        {
            if (o is INotifyPropertyChanged n)
            {
                PropertyChangedEventHandler h = (_, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name) OnSourceChanged(); };
                n.PropertyChanged += h;
                listened.Add((o, h, null));
            }
            else if (o is DependencyObject d)
            {
                Action<DependencyObject, DependencyProperty> h = (_, p) => { if (p.Name == name) OnSourceChanged(); };
                d.AnyPropertyChanged += h;
                listened.Add((o, null, h));
            }
        }

        void OnSourceChanged()
        {
            var disp = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            if (disp.CheckAccess()) Refresh(); else disp.BeginInvoke(Refresh);
        }

        void Unlisten()
        {
            foreach (var (obj, inpc, dpc) in listened)
            {
                if (inpc != null) ((INotifyPropertyChanged)obj).PropertyChanged -= inpc;
                if (dpc != null) ((DependencyObject)obj).AnyPropertyChanged -= dpc;
            }
            listened.Clear();
        }

        internal void Detach() { detached = true; Unlisten(); }

        internal void UpdateSource()
        {
            if (leafProperty == null || !leafProperty.CanWrite) return;
            object value = target.GetValue(dp);
            if (ParentBinding.Converter != null)
                value = ParentBinding.Converter.ConvertBack(value, leafProperty.PropertyType, ParentBinding.ConverterParameter, CultureInfo.CurrentCulture);
            value = DependencyObject.Fit(value, leafProperty.PropertyType);
            leafProperty.SetValue(leafOwner, value);
        }
    }
}
