/*
 * Builds a user-control layout tree in code: a root grid of four columns holding a stack panel and
 * a reports tab control, whose second tab holds a two-by-two grid with a data grid, a stack panel
 * and a bordered chart. Every builder opens its object with XamlContext_WriteStartObject, sets
 * properties and builds its children through nested builder calls, then closes it with
 * XamlContext_WriteEndObject. Because of this, each child is created while its parent is still the
 * open object in the shared context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using OpenSilver.Internal.Xaml;
using OpenSilver.Internal.Xaml.Context;

public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : IXamlComponentFactory<DorraTix.UI.DirectorControl>, IXamlComponentFactory, IXamlComponentLoader<UserControl>, IXamlComponentLoader
{
    public ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory()
    {
    }

    // График "Продажи по кассам"
    private static Chart CreateSalePointsChart(XamlContext context)
    {
        // The start/end pair around the property setters keeps this chart as the open object in
        // the context while its name and series are applied.
        var chart = RuntimeHelpers.XamlContext_WriteStartObject(context, new Chart());
        chart.Name = "salePointsSeries";
        // Registering the name in the context lets the chart be looked up as "salePointsSeries",
        // beyond setting its Name property.
        RuntimeHelpers.XamlContext_RegisterName(context, "salePointsSeries", chart);
        chart.Title = "Продажи по кассам";
        // The chart gets exactly one series, built by its own pie-series helper under the same
        // context.
        chart.Series.Add(New_pieSeries_f21a4c67b6b64196ae047e1cbdff8f94(context));
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return chart;
    }

    /// <summary>
    /// Places the chart in the top-right cell (column 1, row 0) of the tab's grid, with a uniform
    /// margin of 5 on every side.
    /// </summary>
    private static Border CreateSalePointsChartBorder(XamlContext context)
    {
        var border = RuntimeHelpers.XamlContext_WriteStartObject(context, new Border());
        Grid.SetColumn(border, 1);
        Grid.SetRow(border, 0);
        border.Margin = new Thickness(5);
        border.Child = CreateSalePointsChart(context);
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return border;
    }

    /// <summary>
    /// Defines two columns and two rows. Of the three children added here, only the border sets its
    /// own cell in this code.
    /// </summary>
    private static Grid CreateSalePointsTabGrid(XamlContext context)
    {
        var grid = RuntimeHelpers.XamlContext_WriteStartObject(context, new Grid());
        grid.ColumnDefinitions.Add(New_columnDefinition_0bb692cc7f964b758325c582390a54ee(context));
        grid.ColumnDefinitions.Add(New_columnDefinition_21e93be66d334f9b899995ada94d86e8(context));
        grid.RowDefinitions.Add(New_rowDefinition_4999a0d11bc041f8a9e7730f4f145061(context));
        grid.RowDefinitions.Add(New_rowDefinition_97149b08e46d42cf90e5d077a017400d(context));
        grid.Children.Add(New_dataGrid_0bd827e5244745b9a2706e1fd34d011f(context));
        grid.Children.Add(New_stackPanel_5fd108078a1c4793b6863ed18fb2d3c1(context));
        grid.Children.Add(CreateSalePointsChartBorder(context));
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return grid;
    }

    private static TabItem CreateSalePointsTabItem(XamlContext context)
    {
        var tabItem = RuntimeHelpers.XamlContext_WriteStartObject(context, new TabItem());
        tabItem.Header = New_textBlock_fb0cf53945294617872cbd0cdc537d83(context);
        tabItem.Content = CreateSalePointsTabGrid(context);
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return tabItem;
    }

    /// <summary>
    /// Sits in the root grid's third column (index 2), with 10 of margin above and below only and
    /// left alignment instead of stretching.
    /// </summary>
    private static TabControl CreateReportsTabControl(XamlContext context)
    {
        var tabControl = RuntimeHelpers.XamlContext_WriteStartObject(context, new TabControl());
        Grid.SetColumn(tabControl, 2);
        tabControl.Margin = new Thickness(0, 10, 0, 10);
        tabControl.HorizontalAlignment = HorizontalAlignment.Left;
        // The order of the Items.Add calls is the tab order, so the sale-points tab comes second.
        tabControl.Items.Add(New_tabItem_12902cd71abe4a7a9ef3e33fa4736005(context));
        tabControl.Items.Add(CreateSalePointsTabItem(context));
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return tabControl;
    }

    /// <summary>
    /// The root of the tree: four column definitions, then the stack panel and the tab control,
    /// each built recursively before being added.
    /// </summary>
    private static Grid New_grid_23cefab420e847c292334bac461600d7(XamlContext context)
    {
        var grid = RuntimeHelpers.XamlContext_WriteStartObject(context, new Grid());
        grid.ColumnDefinitions.Add(New_columnDefinition_3072361f17f845c9b1d4309f768f1e1e(context));
        grid.ColumnDefinitions.Add(New_columnDefinition_8e881d2fa2e04593a07a112fac2c0c0c(context));
        grid.ColumnDefinitions.Add(New_columnDefinition_bd2237d51c73433799fdf4d0d024a3a8(context));
        grid.ColumnDefinitions.Add(New_columnDefinition_abaa620a36fe47a0864dc3c65a9f4f3c(context));
        grid.Children.Add(New_stackPanel_22fbc5f337fd400db08959a61b9f082f(context));
        grid.Children.Add(CreateReportsTabControl(context));
        RuntimeHelpers.XamlContext_WriteEndObject(context);
        return grid;
    }
}
