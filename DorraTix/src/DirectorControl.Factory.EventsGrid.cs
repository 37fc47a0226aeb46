/*
 * Builds pieces of the DirectorControl visual tree: the "actionsDataGrid" table with its cell
 * templates, plus a "Итого продажи: " label, a "ticketsCount" TextBox and a "шт. " label. Each
 * New_ method opens its object on the shared XamlContext with XamlContext_WriteStartObject, sets
 * properties, builds children by calling further New_ methods, and closes the object with
 * XamlContext_WriteEndObject. Because children are built between a parent's start and end calls,
 * the calls nest like the elements they create, and every start call is matched by one end call
 * before the method returns. Styles and converters are reached through StaticResourceExtension
 * objects, resolved by key with CallProvideValue at the point of use. A cell template stores a
 * Create_ delegate instead of a finished tree, so its content is built anew each time a cell
 * applies it.
 */
using System.ComponentModel;
using System.Diagnostics;
using OpenSilver.Internal.Xaml;
using OpenSilver.Internal.Xaml.Context;
using OpenSilver.Internal;

#pragma warning disable 414 //CS0414: the field is assigned but its value is never used
#pragma warning disable 169 //CS0169: field is never used

    public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : IXamlComponentFactory<global::DorraTix.UI.DirectorControl>, IXamlComponentFactory, IXamlComponentLoader<global::System.Windows.Controls.UserControl>, IXamlComponentLoader
    {
        #region Visual Tree Creation

        /// <summary>
        /// Builds the "Бронь шт." template column, sized 0.3* and sorted by "КоличествоБрони". A
        /// DataGridTemplateColumn has no Binding of its own for the grid to sort on, so
        /// SortMemberPath names the property used when the header is clicked.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_19c7910866504c2490ea717061ba9ec7(XamlContext __xamlContext)
        {
            // The column stays the open object on the context until after its cell template is
            // built, so the template's objects are written while the column is open.
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(__xamlContext, new global::System.Windows.Controls.DataGridTemplateColumn());
            // GetPropertyValue receives the owning type, the property name, the XAML text and a
            // lambda that produces the typed value, and its result is what gets assigned; here
            // that is the header string.
            __dataGridTemplateColumn.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Бронь шт.", () => { return "Бронь шт."; });
            __dataGridTemplateColumn.SortMemberPath = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "КоличествоБрони", () => { return "КоличествоБрони"; });
            // "0.3*" is a star width: the column takes a weighted share of the width left after
            // fixed and Auto columns. If this and the "Бронь руб." column, also 0.3*, were the
            // only star columns with 600 pixels left, each would get 300.
            __dataGridTemplateColumn.Width = RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Width", "0.3*", () => { return RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.3*"); });
            // The cell template comes from its own New_dataTemplate method and is assigned as
            // CellTemplate, so every row in this column is drawn from it.
            global::System.Windows.DataTemplate __dataTemplate_278bf5609baf4725925babd8228d4924 = New_dataTemplate_278bf5609baf4725925babd8228d4924(__xamlContext);
            __dataGridTemplateColumn.CellTemplate = __dataTemplate_278bf5609baf4725925babd8228d4924;
            // Closing here, after CellTemplate is set, ends the column's object on the context
            // once all its nested objects are written.
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __dataGridTemplateColumn;
        }

        /// <summary>
        /// Returns an extension that only records the key "moneyConverter"; the converter itself is
        /// not looked up until the binding below resolves it.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_0bc03222ea734b1eb46c06175770c0a9(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => { return "moneyConverter"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the binding for the "Бронь руб." cell. It reads "СуммаБрони" from the row item
        /// that the cell shows and passes the value through the resource keyed "moneyConverter"
        /// before it reaches the TextBox.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_3f752a5459334849a90f6a24807d132d(XamlContext __xamlContext)
        {
            global::System.Windows.Data.Binding __binding = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(__xamlContext, new global::System.Windows.Data.Binding());
            // XamlPath keeps the path text and Path gets a PropertyPath from the same string;
            // changing one without the other leaves them naming different properties.
            __binding.XamlPath = "СуммаБрони";
            __binding.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СуммаБрони", () => { return new global::System.Windows.PropertyPath(@"СуммаБрони"); });
            global::System.Windows.Markup.StaticResourceExtension __staticResource_0bc03222ea734b1eb46c06175770c0a9 = New_staticResource_0bc03222ea734b1eb46c06175770c0a9(__xamlContext);
            // CallProvideValue returns object. The explicit cast throws InvalidCastException if
            // the resource under "moneyConverter" is not an IValueConverter, while a null result
            // passes through as a null converter.
            __binding.Converter = (global::System.Windows.Data.IValueConverter)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_0bc03222ea734b1eb46c06175770c0a9);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __binding;
        }

        /// <summary>
        /// Extension keyed "ТекстДляКопирования", resolved below as the Style of the cell TextBox.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_4878918c6ab54d8ea2bb1d814b6f0bdc(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => { return "ТекстДляКопирования"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the TextBox of each "Бронь руб." cell: bold text, Text bound to "СуммаБрони"
        /// through the money converter, and the style keyed "ТекстДляКопирования".
        /// </summary>
        private static global::System.Windows.Controls.TextBox New_textBox_930cf90fa9c34278a68ea5b52930d5c8(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.TextBox __textBox = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(__xamlContext, new global::System.Windows.Controls.TextBox());
            // The TextBox is part of template content, so it is marked with the context's
            // templated parent right after being opened. The "ticketsCount" TextBox further down
            // does not make this call.
            RuntimeHelpers.XamlContext_SetTemplatedParent(__xamlContext, __textBox);
            __textBox.FontWeight = RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => { return global::System.Windows.FontWeights.Bold; });
            global::System.Windows.Data.Binding __binding_3f752a5459334849a90f6a24807d132d = New_binding_3f752a5459334849a90f6a24807d132d(__xamlContext);
            // SetBinding attaches the binding to TextProperty, so Text comes from the binding
            // source rather than from a fixed string.
            global::System.Windows.Data.BindingOperations.SetBinding(__textBox, global::System.Windows.Controls.TextBox.TextProperty, __binding_3f752a5459334849a90f6a24807d132d);
            global::System.Windows.Markup.StaticResourceExtension __staticResource_4878918c6ab54d8ea2bb1d814b6f0bdc = New_staticResource_4878918c6ab54d8ea2bb1d814b6f0bdc(__xamlContext);
            // The cast to Style throws InvalidCastException if the resource under this key is
            // another type; a null result leaves the TextBox without a style.
            __textBox.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_4878918c6ab54d8ea2bb1d814b6f0bdc);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __textBox;
        }

        /// <summary>
        /// Extension keyed "Текст", resolved as the Style of the TextBlock that follows the amount
        /// in the same cell.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_c7491785abe1469d9057eb8cadaebecd(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => { return "Текст"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the second element of the "Бронь руб." cell. Its Text is set to an empty string,
        /// so it shows no characters, yet it still takes a place in the StackPanel after the
        /// TextBox.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock New_textBlock_9e8815cb49104d2e9097d21dea132b40(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.TextBlock __textBlock = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(__xamlContext, new global::System.Windows.Controls.TextBlock());
            // Marked with the templated parent like the other cell elements, since it is also
            // built inside template content.
            RuntimeHelpers.XamlContext_SetTemplatedParent(__xamlContext, __textBlock);
            __textBlock.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () => { return ""; });
            global::System.Windows.Markup.StaticResourceExtension __staticResource_c7491785abe1469d9057eb8cadaebecd = New_staticResource_c7491785abe1469d9057eb8cadaebecd(__xamlContext);
            __textBlock.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_c7491785abe1469d9057eb8cadaebecd);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __textBlock;
        }

        /// <summary>
        /// Root of the "Бронь руб." cell content: a horizontal StackPanel aligned to the right of
        /// the cell. Children are added in call order and a horizontal StackPanel lays them out
        /// left to right, so the TextBox comes first and the empty TextBlock second; swapping the
        /// two Add calls swaps their positions.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel New_stackPanel_ac500c91918a460f8182de77439e5fb4(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.StackPanel __stackPanel = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(__xamlContext, new global::System.Windows.Controls.StackPanel());
            RuntimeHelpers.XamlContext_SetTemplatedParent(__xamlContext, __stackPanel);
            __stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
            __stackPanel.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
            // Each child is built completely, with binding and style, before it is added to
            // Children.
            global::System.Windows.Controls.TextBox __textBox_930cf90fa9c34278a68ea5b52930d5c8 = New_textBox_930cf90fa9c34278a68ea5b52930d5c8(__xamlContext);
            ((global::System.Collections.IList)__stackPanel.Children).Add(__textBox_930cf90fa9c34278a68ea5b52930d5c8);
            global::System.Windows.Controls.TextBlock __textBlock_9e8815cb49104d2e9097d21dea132b40 = New_textBlock_9e8815cb49104d2e9097d21dea132b40(__xamlContext);
            ((global::System.Collections.IList)__stackPanel.Children).Add(__textBlock_9e8815cb49104d2e9097d21dea132b40);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __stackPanel;
        }

        /// <summary>
        /// Content factory for the "Бронь руб." cell template. Each call returns a new StackPanel
        /// with its own TextBox and TextBlock, so no two cells share elements.
        /// </summary>
        private static global::System.Windows.IFrameworkElement Create_dataTemplate_86df6dda18b74ff5a8eaef9a3252d210(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_86df6dda18b74ff5a8eaef9a3252d210, XamlContext __xamlContext)
        {
            return New_stackPanel_ac500c91918a460f8182de77439e5fb4(__xamlContext);
        }

        /// <summary>
        /// SetTemplateContent stores the Create_ delegate together with the context instead of
        /// building the StackPanel now, so no cell element exists until the template is applied.
        /// </summary>
        private static global::System.Windows.DataTemplate New_dataTemplate_86df6dda18b74ff5a8eaef9a3252d210(XamlContext __xamlContext)
        {
            global::System.Windows.DataTemplate __dataTemplate = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(__xamlContext, new global::System.Windows.DataTemplate());
            RuntimeHelpers.SetTemplateContent(__dataTemplate, __xamlContext, Create_dataTemplate_86df6dda18b74ff5a8eaef9a3252d210);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __dataTemplate;
        }

        /// <summary>
        /// Builds the "Бронь руб." column. Its SortMemberPath "СуммаБрони" is the same property its
        /// cell binding reads, so clicking the header orders rows by the raw property value rather
        /// than by the text the money converter produces.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_a9f89869193c49ea996b198422730b04(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(__xamlContext, new global::System.Windows.Controls.DataGridTemplateColumn());
            __dataGridTemplateColumn.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Бронь руб.", () => { return "Бронь руб."; });
            __dataGridTemplateColumn.SortMemberPath = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СуммаБрони", () => { return "СуммаБрони"; });
            // Same 0.3* weight as the "Бронь шт." column, so with equal weights the two columns
            // get equal shares of the star space.
            __dataGridTemplateColumn.Width = RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Width", "0.3*", () => { return RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.3*"); });
            // The DataTemplate built here holds only the stored delegate; the StackPanel tree is
            // created later, once per cell.
            global::System.Windows.DataTemplate __dataTemplate_86df6dda18b74ff5a8eaef9a3252d210 = New_dataTemplate_86df6dda18b74ff5a8eaef9a3252d210(__xamlContext);
            __dataGridTemplateColumn.CellTemplate = __dataTemplate_86df6dda18b74ff5a8eaef9a3252d210;
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __dataGridTemplateColumn;
        }

        private static global::System.Windows.Controls.DataGrid New_dataGrid_3cc838b4e57b45c6a3405426290d65f6(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.DataGrid __dataGrid = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGrid>(__xamlContext, new global::System.Windows.Controls.DataGrid());
            // The name is written both to the Name property and, with RegisterName, into the
            // context's name registry, so code that looks the grid up by "actionsDataGrid" reaches
            // this instance; the two strings must stay equal.
            __dataGrid.SetValue(global::System.Windows.FrameworkElement.NameProperty, "actionsDataGrid");
            RuntimeHelpers.XamlContext_RegisterName(__xamlContext, "actionsDataGrid", __dataGrid);
            // Thickness(5) puts 5 pixels on all four sides.
            __dataGrid.Margin = RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.DataGrid), "Margin", "5", () => { return new global::System.Windows.Thickness(5); });
            // IsReadOnly true blocks editing of any cell through the grid.
            __dataGrid.IsReadOnly = RuntimeHelpers.GetPropertyValue<bool>(typeof(global::System.Windows.Controls.DataGrid), "IsReadOnly", "True", () => { return true; });
            // With AutoGenerateColumns false the grid shows only the five columns added below,
            // whatever properties the row items have.
            __dataGrid.AutoGenerateColumns = RuntimeHelpers.GetPropertyValue<bool>(typeof(global::System.Windows.Controls.DataGrid), "AutoGenerateColumns", "False", () => { return false; });
            // Auto is the width for columns that set none of their own; the two 0.3* columns
            // override it.
            __dataGrid.ColumnWidth = RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGrid), "ColumnWidth", "Auto", () => { return RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("Auto"); });
            // default(Brush) is null, so the grid gets no background brush of its own.
            __dataGrid.Background = default(global::System.Windows.Media.Brush);
            // Each column is fully built, cell template included, before it is added to Columns.
            global::System.Windows.Controls.DataGridTextColumn __dataGridTextColumn_fd04c7a0aaef479b98f79711b69a5ff7 = New_dataGridTextColumn_fd04c7a0aaef479b98f79711b69a5ff7(__xamlContext);
            ((global::System.Collections.IList)__dataGrid.Columns).Add(__dataGridTextColumn_fd04c7a0aaef479b98f79711b69a5ff7);
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn_36c6f5787bf04d1981ae00c6f8dbc06e = New_dataGridTemplateColumn_36c6f5787bf04d1981ae00c6f8dbc06e(__xamlContext);
            ((global::System.Collections.IList)__dataGrid.Columns).Add(__dataGridTemplateColumn_36c6f5787bf04d1981ae00c6f8dbc06e);
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn_e8b0b03f128e42e5b61f26aa246ea464 = New_dataGridTemplateColumn_e8b0b03f128e42e5b61f26aa246ea464(__xamlContext);
            ((global::System.Collections.IList)__dataGrid.Columns).Add(__dataGridTemplateColumn_e8b0b03f128e42e5b61f26aa246ea464);
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn_19c7910866504c2490ea717061ba9ec7 = New_dataGridTemplateColumn_19c7910866504c2490ea717061ba9ec7(__xamlContext);
            ((global::System.Collections.IList)__dataGrid.Columns).Add(__dataGridTemplateColumn_19c7910866504c2490ea717061ba9ec7);
            global::System.Windows.Controls.DataGridTemplateColumn __dataGridTemplateColumn_a9f89869193c49ea996b198422730b04 = New_dataGridTemplateColumn_a9f89869193c49ea996b198422730b04(__xamlContext);
            ((global::System.Collections.IList)__dataGrid.Columns).Add(__dataGridTemplateColumn_a9f89869193c49ea996b198422730b04);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __dataGrid;
        }

        /// <summary>
        /// Extension keyed "Текст", resolved as the Style of the "Итого продажи: " label.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_fb85bd307fc34ad7b7b460d08a579860(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => { return "Текст"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the label "Итого продажи: " styled by "Текст". Unlike the cell elements it does
        /// not call SetTemplatedParent.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock New_textBlock_2adc058eb542432ab7ca8fb628b131a1(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.TextBlock __textBlock = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(__xamlContext, new global::System.Windows.Controls.TextBlock());
            __textBlock.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого продажи: ", () => { return "Итого продажи: "; });
            global::System.Windows.Markup.StaticResourceExtension __staticResource_fb85bd307fc34ad7b7b460d08a579860 = New_staticResource_fb85bd307fc34ad7b7b460d08a579860(__xamlContext);
            __textBlock.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_fb85bd307fc34ad7b7b460d08a579860);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __textBlock;
        }

        /// <summary>
        /// Extension keyed "moneyConverter" for the path-less binding below; each call creates its
        /// own extension object.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_2b43f7a8ddd244608ca927e77c914edb(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => { return "moneyConverter"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds a binding with no Path, so its source value is the data context object itself,
        /// passed through the converter keyed "moneyConverter". If the data context were the number
        /// 1500, the converter would receive 1500 and its output would become the TextBox's Text.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_e992be7f55cf4465a71a762d0dbda95e(XamlContext __xamlContext)
        {
            global::System.Windows.Data.Binding __binding = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(__xamlContext, new global::System.Windows.Data.Binding());
            global::System.Windows.Markup.StaticResourceExtension __staticResource_2b43f7a8ddd244608ca927e77c914edb = New_staticResource_2b43f7a8ddd244608ca927e77c914edb(__xamlContext);
            // As in the cell binding, the cast throws InvalidCastException when the resource is
            // not an IValueConverter.
            __binding.Converter = (global::System.Windows.Data.IValueConverter)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_2b43f7a8ddd244608ca927e77c914edb);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __binding;
        }

        /// <summary>
        /// Extension keyed "ТекстДляКопирования", resolved as the Style of the "ticketsCount"
        /// TextBox.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_dda91f24ec7449658f2412f88a5a3f83(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => { return "ТекстДляКопирования"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the TextBox named "ticketsCount": bold, its Text bound to the whole data context
        /// through the money converter, and styled by "ТекстДляКопирования".
        /// </summary>
        private static global::System.Windows.Controls.TextBox New_textBox_3f6a83a3e9e24c0282ab3e5b42a81ba1(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.TextBox __textBox = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(__xamlContext, new global::System.Windows.Controls.TextBox());
            __textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "ticketsCount");
            // As with the grid, the name is set on the element and registered with the context, so
            // both lookups by "ticketsCount" find this TextBox.
            RuntimeHelpers.XamlContext_RegisterName(__xamlContext, "ticketsCount", __textBox);
            __textBox.FontWeight = RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => { return global::System.Windows.FontWeights.Bold; });
            global::System.Windows.Data.Binding __binding_e992be7f55cf4465a71a762d0dbda95e = New_binding_e992be7f55cf4465a71a762d0dbda95e(__xamlContext);
            // The binding is attached after FontWeight is set and before the style is applied.
            global::System.Windows.Data.BindingOperations.SetBinding(__textBox, global::System.Windows.Controls.TextBox.TextProperty, __binding_e992be7f55cf4465a71a762d0dbda95e);
            global::System.Windows.Markup.StaticResourceExtension __staticResource_dda91f24ec7449658f2412f88a5a3f83 = New_staticResource_dda91f24ec7449658f2412f88a5a3f83(__xamlContext);
            __textBox.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_dda91f24ec7449658f2412f88a5a3f83);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __textBox;
        }

        /// <summary>
        /// Extension keyed "Текст", resolved as the Style of the "шт. " label.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_a3a20ecd27ac4fb7bf2bcfb63aa1ad77(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => { return "Текст"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }

        /// <summary>
        /// Builds the label "шт. ", with a trailing space, styled by "Текст"; it calls no
        /// SetTemplatedParent.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock New_textBlock_5f9937668cbd4b27a90e94f10e9cd1f9(XamlContext __xamlContext)
        {
            global::System.Windows.Controls.TextBlock __textBlock = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(__xamlContext, new global::System.Windows.Controls.TextBlock());
            __textBlock.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "шт. ", () => { return "шт. "; });
            global::System.Windows.Markup.StaticResourceExtension __staticResource_a3a20ecd27ac4fb7bf2bcfb63aa1ad77 = New_staticResource_a3a20ecd27ac4fb7bf2bcfb63aa1ad77(__xamlContext);
            __textBlock.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(__xamlContext, __staticResource_a3a20ecd27ac4fb7bf2bcfb63aa1ad77);
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __textBlock;
        }

        /// <summary>
        /// Extension keyed "Текст", built the same way as the other "Текст" lookups. Each method
        /// returns a new extension, so no two elements share one.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_56d65db6c1e040848f88633c23dfecbc(XamlContext __xamlContext)
        {
            global::System.Windows.Markup.StaticResourceExtension __staticResource = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(__xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
            __staticResource.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => { return "Текст"; });
            RuntimeHelpers.XamlContext_WriteEndObject(__xamlContext);
            return __staticResource;
        }
        #endregion
    }
#pragma warning restore 414
#pragma warning restore 169
