// Part of the headless OpenSilver stand-in: dependency properties, their values and change callbacks.
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class PropertyMetadata
    {
        public PropertyMetadata() { }
        public PropertyMetadata(object defaultValue) { DefaultValue = defaultValue; }
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) { PropertyChangedCallback = propertyChangedCallback; }
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback) { DefaultValue = defaultValue; PropertyChangedCallback = propertyChangedCallback; }
        public object DefaultValue { get; set; }
        public PropertyChangedCallback PropertyChangedCallback { get; set; }
        internal bool Inherits;
    }

    public sealed class DependencyPropertyChangedEventArgs
    {
        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue) { Property = property; OldValue = oldValue; NewValue = newValue; }
        public DependencyProperty Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public sealed class DependencyProperty
    {
        public static readonly object UnsetValue = new object();
        static readonly Dictionary<(Type, string), DependencyProperty> registry = new();

        DependencyProperty() { }
        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public Type OwnerType { get; private set; }
        public bool IsAttached { get; private set; }
        internal PropertyMetadata Metadata;

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
            => Make(name, propertyType, ownerType, typeMetadata, false);

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
            => Make(name, propertyType, ownerType, defaultMetadata, true);

        static DependencyProperty Make(string name, Type propertyType, Type ownerType, PropertyMetadata metadata, bool attached)
        {
            metadata ??= new PropertyMetadata();
            if (metadata.DefaultValue == null && propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null)
                metadata.DefaultValue = Activator.CreateInstance(propertyType);
            var dp = new DependencyProperty { Name = name, PropertyType = propertyType, OwnerType = ownerType, Metadata = metadata, IsAttached = attached };
            lock (registry) registry[(ownerType, name)] = dp;
            return dp;
        }

        // Stand-in helper: finds a property registered on type or its bases by name ("Text", "Row").
        public static DependencyProperty FromName(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (registry) if (registry.TryGetValue((t, name), out var dp)) return dp;
            }
            return null;
        }

        public override string ToString() => OwnerType.Name + "." + Name;
    }

    public class DependencyObject
    {
        readonly Dictionary<DependencyProperty, object> local = new();
        readonly Dictionary<DependencyProperty, object> styled = new();
        internal Dictionary<DependencyProperty, BindingExpression> bindings;
        internal event Action<DependencyObject, DependencyProperty> AnyPropertyChanged;
        [ThreadStatic] static BindingExpression updatingFrom;

        public Dispatcher Dispatcher => Dispatcher.CurrentDispatcher;
        public bool CheckAccess() => Dispatcher.CheckAccess();

        public object GetValue(DependencyProperty dp)
        {
            if (local.TryGetValue(dp, out var v)) return v;
            if (styled.TryGetValue(dp, out v)) return v;
            if (dp.Metadata.Inherits && InheritanceParent is DependencyObject p) return p.GetValue(dp);
            return dp.Metadata.DefaultValue;
        }

        internal bool HasLocalValue(DependencyProperty dp) => local.ContainsKey(dp);

        internal virtual DependencyObject InheritanceParent => null;

        public void SetValue(DependencyProperty dp, object value)
        {
            // A binding passed as the value is attached as if SetBinding were called. In
            // Silverlight, SetValue does not create a binding from a Binding object.
            if (value is BindingBase b) { BindingOperations.SetBinding(this, dp, b); return; }
            var from = updatingFrom;
            if (bindings != null && bindings.TryGetValue(dp, out var expr) && expr != from)
            {
                if (expr.IsTwoWay) { SetLocal(dp, value); expr.UpdateSource(); return; }
                expr.Detach(); bindings.Remove(dp);
            }
            SetLocal(dp, value);
        }

        internal void SetByBinding(BindingExpression expr, DependencyProperty dp, object value)
        {
            var prev = updatingFrom; updatingFrom = expr;
            try { SetLocal(dp, value); } finally { updatingFrom = prev; }
        }

        void SetLocal(DependencyProperty dp, object value)
        {
            value = Coerce(dp, value);
            var old = GetValue(dp);
            local[dp] = value;
            Changed(dp, old, GetValue(dp));
        }

        internal void SetStyleValue(DependencyProperty dp, object value)
        {
            var old = GetValue(dp);
            styled[dp] = Coerce(dp, value);
            Changed(dp, old, GetValue(dp));
        }

        internal void ClearStyleValues()
        {
            foreach (var dp in new List<DependencyProperty>(styled.Keys))
            {
                var old = GetValue(dp);
                styled.Remove(dp);
                Changed(dp, old, GetValue(dp));
            }
        }

        public void ClearValue(DependencyProperty dp)
        {
            if (bindings != null && bindings.Remove(dp, out var expr)) expr.Detach();
            var old = GetValue(dp);
            if (local.Remove(dp)) Changed(dp, old, GetValue(dp));
        }

        static object Coerce(DependencyProperty dp, object value) => Fit(value, dp.PropertyType);

        /// <summary>
        /// A null for a non-nullable value type becomes that type's default, and a value of another
        /// type goes to ValueParser for conversion. In Silverlight, SetValue throws
        /// ArgumentException for a value of the wrong type.
        /// </summary>
        internal static object Fit(object value, Type type)
        {
            if (value == null) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            return type.IsInstanceOfType(value) ? value : OpenSilver.Internal.ValueParser.ConvertTo(value, type);
        }

        internal void Changed(DependencyProperty dp, object old, object now)
        {
            if (Equals(old, now)) return;
            var e = new DependencyPropertyChangedEventArgs(dp, old, now);
            dp.Metadata.PropertyChangedCallback?.Invoke(this, e);
            OnPropertyChangedInternal(e);
            AnyPropertyChanged?.Invoke(this, dp);
        }

        internal virtual void OnPropertyChangedInternal(DependencyPropertyChangedEventArgs e) { }
    }
}
