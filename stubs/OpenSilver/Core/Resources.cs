// Part of the headless OpenSilver stand-in: ResourceDictionary, Style/Setter and templates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows
{
    public class ResourceDictionary : DependencyObject, IDictionary
    {
        readonly Dictionary<object, object> items = new();
        readonly List<object> order = new();
        Uri source;

        public Collection<ResourceDictionary> MergedDictionaries { get; } = new();

        public Uri Source
        {
            get => source;
            set { source = value; if (value != null) OpenSilver.Xaml.XamlLoader.LoadComponent(this, value); }
        }

        internal bool TryGet(object key, out object value)
        {
            if (items.TryGetValue(key, out value)) return true;
            for (int i = MergedDictionaries.Count - 1; i >= 0; i--)
                if (MergedDictionaries[i].TryGet(key, out value)) return true;
            value = null;
            return false;
        }

        public object this[object key]
        {
            get => TryGet(key, out var v) ? v : null;
            set { if (!items.ContainsKey(key)) order.Add(key); items[key] = value; }
        }

        public void Add(object key, object value) { items.Add(key, value); order.Add(key); }
        public bool Contains(object key) => TryGet(key, out _);
        public void Remove(object key) { if (items.Remove(key)) order.Remove(key); }
        public void Clear() { items.Clear(); order.Clear(); }
        public int Count => items.Count;
        public ICollection Keys => order.ToArray();
        public ICollection Values => order.ConvertAll(k => items[k]).ToArray();
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public void CopyTo(Array array, int index) { foreach (var k in order) array.SetValue(new DictionaryEntry(k, items[k]), index++); }
        public IDictionaryEnumerator GetEnumerator()
        {
            var list = new List<DictionaryEntry>();
            foreach (var k in order) list.Add(new DictionaryEntry(k, items[k]));
            return new Entries(list);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        sealed class Entries : IDictionaryEnumerator
        {
            readonly List<DictionaryEntry> list; int i = -1;
            public Entries(List<DictionaryEntry> list) { this.list = list; }
            public DictionaryEntry Entry => list[i];
            public object Key => Entry.Key;
            public object Value => Entry.Value;
            public object Current => Entry;
            public bool MoveNext() => ++i < list.Count;
            public void Reset() => i = -1;
        }
    }

    public abstract class SetterBase : DependencyObject { }

    public class Setter : SetterBase
    {
        public DependencyProperty Property { get; set; }
        public object Value { get; set; }
    }

    public sealed class SetterBaseCollection : Collection<SetterBase> { }

    [ContentProperty(nameof(Setters))]
    public class Style : DependencyObject
    {
        public Type TargetType { get; set; }
        public Style BasedOn { get; set; }
        /// <summary>
        /// Nothing seals a Style in this stub, so its setters can still change after it is applied.
        /// Elements it was already applied to keep the values they copied. Silverlight and WPF seal
        /// a style once it is in use, and changing it after that throws.
        /// </summary>
        public SetterBaseCollection Setters { get; } = new();
    }

    public abstract class FrameworkTemplate : DependencyObject
    {
        // Set by the XAML reader: builds the template's content; the argument is the templated owner or null.
        public Func<FrameworkElement, FrameworkElement> ContentFactory { get; set; }

        public FrameworkElement LoadContent() => ContentFactory?.Invoke(null);
        internal FrameworkElement LoadContent(FrameworkElement owner) => ContentFactory?.Invoke(owner);
    }

    public class DataTemplate : FrameworkTemplate { }
}

namespace System.Windows.Controls
{
    public class ItemsPanelTemplate : FrameworkTemplate { }

    public class ControlTemplate : FrameworkTemplate
    {
        public Type TargetType { get; set; }
    }
}

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute() { }
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
