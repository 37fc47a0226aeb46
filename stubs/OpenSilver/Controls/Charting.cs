// Part of the headless OpenSilver stand-in: the toolkit chart (kept as data: series and their items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Windows.Controls.DataVisualization.Charting
{
    public interface ISeries { }

    public abstract class Series : Control, ISeries
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(object), typeof(Series), null);
        public object Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    }

    public abstract class DataPointSeries : Series
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(DataPointSeries), null);
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        /// <summary>
        /// The paths are stored, but no value is read through them. The toolkit uses them to plot
        /// each item.
        /// </summary>
        public string DependentValuePath { get; set; }
        public string IndependentValuePath { get; set; }
    }

    public class PieSeries : DataPointSeries { }

    public class Chart : Control
    {
        public Chart() { Series = new SeriesCollection(this); }
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(object), typeof(Chart), null);
        public object Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Collection<ISeries> Series { get; }
        internal override IEnumerable<UIElement> TreeChildren { get { foreach (var s in Series) if (s is UIElement el) yield return el; } }

        sealed class SeriesCollection : Collection<ISeries>
        {
            readonly Chart owner;
            public SeriesCollection(Chart owner) { this.owner = owner; }
            protected override void InsertItem(int index, ISeries item) { base.InsertItem(index, item); owner.AddTreeChild(item as UIElement); }
            protected override void RemoveItem(int index) { owner.RemoveTreeChild(this[index] as UIElement); base.RemoveItem(index); }
        }
    }
}
