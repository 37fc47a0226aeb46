// Part of the headless OpenSilver stand-in: DataGrid (one row per item, cells from the columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public enum DataGridLengthUnitType { Auto, Pixel, SizeToCells, SizeToHeader, Star }

    public struct DataGridLength
    {
        public DataGridLength(double value) : this(value, DataGridLengthUnitType.Pixel) { }
        public DataGridLength(double value, DataGridLengthUnitType type) { Value = value; UnitType = type; }
        public double Value { get; }
        public DataGridLengthUnitType UnitType { get; }
        public static DataGridLength Auto => new DataGridLength(1, DataGridLengthUnitType.Auto);
        public static DataGridLength SizeToCells => new DataGridLength(1, DataGridLengthUnitType.SizeToCells);
        public static DataGridLength SizeToHeader => new DataGridLength(1, DataGridLengthUnitType.SizeToHeader);
    }

    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }
        public Style HeaderStyle { get; set; }
        public string SortMemberPath { get; set; }
        /// <summary>
        /// Width, like the grid's ColumnWidth and the column Header, is only stored: no sizing uses
        /// it and no header element is created.
        /// </summary>
        public DataGridLength Width { get; set; } = DataGridLength.Auto;
        internal abstract FrameworkElement MakeCell();
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
        public Binding Binding { get; set; }
    }

    public class DataGridTextColumn : DataGridBoundColumn
    {
        internal override FrameworkElement MakeCell()
        {
            var tb = new TextBlock();
            if (Binding != null) tb.SetBinding(TextBlock.TextProperty, Binding);
            return tb;
        }
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }
        internal override FrameworkElement MakeCell() => CellTemplate?.LoadContent() ?? new ContentPresenter();
    }

    // A row: DataContext = item, children = one cell element per column.
    public class DataGridRow : Panel
    {
        public object Item => DataContext;
    }

    public class DataGrid : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(DataGrid), new PropertyMetadata(null, (d, e) => ((DataGrid)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(DataGrid), new PropertyMetadata(null, (d, e) => ((DataGrid)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(DataGrid), null);

        readonly ItemContainers rows;
        readonly List<object> items = new();

        public DataGrid()
        {
            rows = new ItemContainers(MakeRow) { Host = new StackPanel() };
            AddTreeChild(rows.Host);
            Columns.CollectionChanged += (_, _) => { rows.Forget(); rows.Host.Children.Clear(); rows.Refresh(items); };
        }

        public ObservableCollection<DataGridColumn> Columns { get; } = new();
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public int SelectedIndex { get => SelectedItem == null ? -1 : items.IndexOf(SelectedItem); set => SelectedItem = value >= 0 && value < items.Count ? items[value] : null; }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        /// <summary>
        /// Defaults to true, but no column is ever generated from the items. Only the Columns
        /// collection yields cells, unlike the library, which adds a column per item property when
        /// this is true.
        /// </summary>
        public bool AutoGenerateColumns { get; set; } = true;
        public DataGridLength ColumnWidth { get; set; } = DataGridLength.Auto;
        public event SelectionChangedEventHandler SelectionChanged;

        // Stand-in helper: the rows shown, in item order.
        public IReadOnlyList<DataGridRow> Rows => new List<UIElement>(rows.Host.Children).ConvertAll(c => (DataGridRow)c);

        void OnItemsSourceChanged(IEnumerable old, IEnumerable now)
        {
            if (old is INotifyCollectionChanged o) o.CollectionChanged -= SourceChanged;
            if (now is INotifyCollectionChanged n) n.CollectionChanged += SourceChanged;
            SourceChanged(null, null);
        }

        void SourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            items.Clear();
            if (ItemsSource != null) foreach (var o in ItemsSource) items.Add(o);
            rows.Refresh(items);
            if (SelectedItem != null && !items.Contains(SelectedItem)) SelectedItem = null;
        }

        UIElement MakeRow(object item)
        {
            var row = new DataGridRow { DataContext = item };
            foreach (var col in Columns) row.Children.Add(col.MakeCell());
            row.MouseLeftButtonDown += (_, _) => SelectedItem = item;
            return row;
        }

        void OnSelectedItemChanged(object old, object now)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(old == null ? new object[0] : new[] { old }, now == null ? new object[0] : new[] { now }) { OriginalSource = this });
        }

        internal override IEnumerable<UIElement> TreeChildren => new UIElement[] { rows.Host };
    }
}

namespace System.Windows.Controls.Primitives
{
    public class DataGridColumnHeader : ContentControl { }
}
