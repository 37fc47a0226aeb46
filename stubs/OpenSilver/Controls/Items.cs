// Part of the headless OpenSilver stand-in: ItemsControl and selectors (one container per item).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    public class ItemCollection : Collection<object>
    {
        readonly Action changed;
        internal bool Syncing;
        internal ItemCollection(Action changed) { this.changed = changed; }
        protected override void InsertItem(int index, object item) { Guard(); base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { Guard(); base.RemoveItem(index); changed(); }
        protected override void SetItem(int index, object item) { Guard(); base.SetItem(index, item); changed(); }
        protected override void ClearItems() { Guard(); base.ClearItems(); changed(); }
        internal bool ReadOnly;
        void Guard() { if (ReadOnly && !Syncing) throw new InvalidOperationException("Operation not supported while ItemsSource is in use."); }

        internal void Sync(IEnumerable source)
        {
            Syncing = true;
            try
            {
                Items.Clear();
                if (source != null) foreach (var o in source) Items.Add(o);
            }
            finally { Syncing = false; }
        }
    }

    // Keeps one container per item of a list, in order, under a host panel; reuses containers of items that stay.
    internal sealed class ItemContainers
    {
        readonly Func<object, UIElement> make;
        readonly List<(object item, UIElement container)> made = new();
        internal Panel Host;
        internal ItemContainers(Func<object, UIElement> make) { this.make = make; }

        internal void Refresh(IList items)
        {
            if (Host == null) return;
            var old = new List<(object item, UIElement container)>(made);
            made.Clear();
            var list = new List<UIElement>();
            foreach (var item in items)
            {
                int i = old.FindIndex(p => Equals(p.item, item));
                UIElement c;
                if (i >= 0) { c = old[i].container; old.RemoveAt(i); }
                else c = make(item);
                made.Add((item, c));
                list.Add(c);
            }
            bool same = list.Count == Host.Children.Count;
            for (int i = 0; same && i < list.Count; i++) same = Host.Children[i] == list[i];
            if (same) return;
            Host.Children.Clear();
            foreach (var c in list) Host.Children.Add(c);
        }

        internal void Forget() => made.Clear();
    }

    [ContentProperty(nameof(Items))]
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).Regenerate()));
        public static readonly DependencyProperty ItemsPanelProperty = DependencyProperty.Register(nameof(ItemsPanel), typeof(ItemsPanelTemplate), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).NewHost()));

        readonly ItemContainers containers;

        public ItemsControl()
        {
            Items = new ItemCollection(OnItemsChanged);
            containers = new ItemContainers(MakeContainer);
            NewHost();
        }

        public ItemCollection Items { get; }
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public ItemsPanelTemplate ItemsPanel { get => (ItemsPanelTemplate)GetValue(ItemsPanelProperty); set => SetValue(ItemsPanelProperty, value); }

        void OnItemsSourceChanged(IEnumerable old, IEnumerable now)
        {
            if (old is INotifyCollectionChanged o) o.CollectionChanged -= SourceChanged;
            if (now is INotifyCollectionChanged n) n.CollectionChanged += SourceChanged;
            Items.ReadOnly = now != null;
            Items.Sync(now);
            OnItemsChanged();
        }

        void SourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Items.Sync(ItemsSource);
            OnItemsChanged();
        }

        void OnItemsChanged()
        {
            if (Items.Syncing) return;
            containers.Refresh(Items);
            OnItemsChangedInternal();
        }

        internal virtual void OnItemsChangedInternal() { }

        void Regenerate() { containers.Forget(); containers.Host?.Children.Clear(); containers.Refresh(Items); }

        void NewHost()
        {
            if (containers.Host != null) { containers.Host.Children.Clear(); RemoveTreeChild(containers.Host); }
            containers.Forget();
            containers.Host = ItemsPanel?.LoadContent(this) as Panel ?? new StackPanel();
            AddTreeChild(containers.Host);
            containers.Refresh(Items);
        }

        /// <summary>
        /// Items that are not UIElements get a ContentPresenter here, and ListBox and ComboBox keep
        /// this method unchanged. In Silverlight, by contrast, a ListBox wraps each data item in a
        /// ListBoxItem and a ComboBox wraps it in a ComboBoxItem.
        /// </summary>
        internal virtual UIElement MakeContainer(object item)
        {
            if (item is UIElement el) return el;
            var cp = new ContentPresenter { DataContext = item };
            if (ItemTemplate != null) cp.ContentTemplate = ItemTemplate;
            cp.Content = item;
            return cp;
        }

        /// <summary>
        /// The host panel is the control's only tree child, with no control template or
        /// ItemsPresenter between them as Silverlight has.
        /// </summary>
        internal override IEnumerable<UIElement> TreeChildren => containers.Host == null ? Array.Empty<UIElement>() : new UIElement[] { containers.Host };
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems) { RemovedItems = removedItems; AddedItems = addedItems; }
        public IList AddedItems { get; }
        public IList RemovedItems { get; }
    }

    public class ListBoxItem : ContentControl
    {
        /// <summary>
        /// IsSelected has no change callback in this stub, so setting it only stores the flag and
        /// does not change the owning selector's SelectedItem. In Silverlight, setting it selects
        /// or deselects the item in its ListBox.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(ListBoxItem), null);
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }

    public class ComboBoxItem : ListBoxItem { }

    public class ComboBox : Selector { }

    public class ListBox : Selector { }

    public class TabItem : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(TabItem), null);
        /// <summary>
        /// As with ListBoxItem, setting IsSelected here only stores the flag and leaves the
        /// TabControl's selection unchanged. In Silverlight, setting it to true makes that tab the
        /// selected one.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(TabItem), null);
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }

    public class TabControl : Selector
    {
        internal override void OnItemsChangedInternal()
        {
            base.OnItemsChangedInternal();
            if (SelectedIndex < 0 && Items.Count > 0) SelectedIndex = 0;
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(Selector), new PropertyMetadata(null, (d, e) => ((Selector)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(Selector), new PropertyMetadata(-1, (d, e) => ((Selector)d).OnSelectedIndexChanged((int)e.NewValue)));

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public event SelectionChangedEventHandler SelectionChanged;
        bool syncing;

        void OnSelectedIndexChanged(int index)
        {
            if (syncing || index >= Items.Count && SelectedItem == null) return;
            SelectedItem = index >= 0 && index < Items.Count ? Items[index] : null;
            if (SelectedIndex != IndexOf(SelectedItem)) Sync(() => SelectedIndex = IndexOf(SelectedItem));
        }

        void OnSelectedItemChanged(object old, object now)
        {
            if (syncing) return;
            if (now != null && IndexOf(now) < 0 && Items.Count > 0)
            {
                Sync(() => SelectedItem = null);
                now = null;
                if (old == null) return;
            }
            Sync(() => SelectedIndex = IndexOf(now));
            foreach (var o in Items)
                if (o is ListBoxItem li) li.IsSelected = o == now;
                else if (o is TabItem ti) ti.IsSelected = o == now;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(old == null ? new object[0] : new[] { old }, now == null ? new object[0] : new[] { now }) { OriginalSource = this });
        }

        void Sync(Action a) { var was = syncing; syncing = true; try { a(); } finally { syncing = was; } }

        int IndexOf(object item) => item == null ? -1 : Items.IndexOf(item);

        internal override void OnItemsChangedInternal()
        {
            var sel = SelectedItem;
            if (sel == null)
            {
                if (SelectedIndex >= 0 && SelectedIndex < Items.Count) SelectedItem = Items[SelectedIndex];
                return;
            }
            var i = IndexOf(sel);
            if (i < 0 && (Items.Count > 0 || SelectedIndex >= 0)) SelectedItem = null;
            else if (i != SelectedIndex) Sync(() => SelectedIndex = i);
        }
    }
}
