/*
 * Builds, against a shared OpenSilver XamlContext, the object trees for DataGrid template columns
 * whose cells show a bound value in a bold TextBox followed by a TextBlock. Each column builder
 * creates a DataTemplate, and that template gets a content callback which builds a right-aligned
 * horizontal StackPanel. That panel holds the TextBox, whose Text is bound to a row property, and
 * the TextBlock, both styled from static resources. Nearly every builder opens its object with
 * XamlContext_WriteStartObject, sets properties, calls lower builders with the same context, and
 * closes with XamlContext_WriteEndObject. These calls must therefore stay paired and properly
 * nested. Static resources are created as StaticResourceExtension objects and only looked up when
 * the caller passes them to CallProvideValue.
 */
#pragma warning disable 1591 // Disable "Missing XML comment for publicly visible type or member"

#pragma warning disable 1573 // Disable "Missing param"
#pragma warning disable 0105 // Disable "The using directive for ... appeared previously in this namespace"
using OpenSilver;
using OpenSilver.Internal.Xaml;

    /// <summary>
    /// Provides a XAML factory for the file "/DorraTix;component/UI/DirectorControl.xaml".
    /// </summary>
    public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>
    {
        /// <summary>
        /// Builds the Binding used by the first column's TextBox. Both XamlPath and Path are set to
        /// "СертификатовСумма", and the Converter is taken from a static resource. The binding is
        /// still the open object in the context while that resource is resolved, so the lookup
        /// happens inside the binding's scope.
        /// </summary>
        static System.Windows.Data.Binding New_binding_a3e48c410e0f42d3892f7935345b14de(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_400890ce643340df955df934f632c416)
        {
            var binding_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_400890ce643340df955df934f632c416, new global::System.Windows.Data.Binding());
            binding_a.XamlPath = "СертификатовСумма";
            // GetPropertyValue receives the owning type, the property name, the raw XAML text and
            // a lambda that builds the PropertyPath from that same text, so the string appears
            // three times and all copies must be edited together.
            binding_a.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СертификатовСумма", () => new global::System.Windows.PropertyPath("СертификатовСумма"));
            var staticResource_a = New_staticResource_a553b3de01dc41039645582adce09e4e(xamlContext_400890ce643340df955df934f632c416);
            // The resolved resource is cast to IValueConverter. An object that does not implement
            // the interface makes this cast throw InvalidCastException, while a null result leaves
            // the binding without a converter.
            binding_a.Converter = (global::System.Windows.Data.IValueConverter)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_400890ce643340df955df934f632c416, staticResource_a);
            // The close comes after the converter is assigned, so the nested resource lookup
            // finishes before the binding is popped from the context.
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_400890ce643340df955df934f632c416);
            return binding_a;
        }

        /// <summary>
        /// Creates the StaticResourceExtension keyed "ТекстДляКопирования" for the first column's
        /// TextBox style. Only the key is set here, and the resource is looked up later, when
        /// New_textBox_64c24ad57fee4515a8e79f618a026a27 calls CallProvideValue on the returned
        /// extension.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_904c42d50080469b96e82c5cef98aee7(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_87307890ed8b4096917d535373d88b37)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_87307890ed8b4096917d535373d88b37, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_87307890ed8b4096917d535373d88b37);
            return staticResource_a;
        }

        /// <summary>
        /// Builds the first column's TextBox in a fixed order: open the object, register its
        /// templated parent, set bold weight, attach the binding, resolve the style, close. The
        /// binding and style builders are called while the TextBox is the open object, so their
        /// contexts nest under it.
        /// </summary>
        static System.Windows.Controls.TextBox New_textBox_64c24ad57fee4515a8e79f618a026a27(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e5c293be165e4f95b779ba063e831f48)
        {
            var textBox_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_e5c293be165e4f95b779ba063e831f48, new global::System.Windows.Controls.TextBox());
            // The TextBox is created inside DataTemplate content, so it is tied to the context's
            // templated parent before any property is set.
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_e5c293be165e4f95b779ba063e831f48, textBox_a);
            textBox_a.FontWeight = RuntimeHelpers.GetPropertyValue<System.Windows.FontWeight>(typeof(System.Windows.Controls.TextBox), "FontWeight", "Bold", () => System.Windows.FontWeights.Bold);
            var binding_a = New_binding_a3e48c410e0f42d3892f7935345b14de(xamlContext_e5c293be165e4f95b779ba063e831f48);
            // The binding sets no Source, so it resolves against the TextBox's DataContext, which
            // in a DataGrid cell is the row item. The row type must expose "СертификатовСумма" for
            // a value to appear.
            System.Windows.Data.BindingOperations.SetBinding(textBox_a, global::System.Windows.Controls.TextBox.TextProperty, binding_a);
            var staticResource_a = New_staticResource_904c42d50080469b96e82c5cef98aee7(xamlContext_e5c293be165e4f95b779ba063e831f48);
            // The extension is resolved through the context and cast to Style. A resource of
            // another type would make the cast throw.
            textBox_a.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_e5c293be165e4f95b779ba063e831f48, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e5c293be165e4f95b779ba063e831f48);
            return textBox_a;
        }

        /// <summary>
        /// Creates the StaticResourceExtension keyed "Текст" that
        /// New_textBlock_a4049e28e96443288ee47febbb774030 resolves into its Style.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_327ac72833d34fcd8939688f1e51dad6(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a2a66c23884549c29836d79e984d7166)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_a2a66c23884549c29836d79e984d7166, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a2a66c23884549c29836d79e984d7166);
            return staticResource_a;
        }

        /// <summary>
        /// Builds the TextBlock placed after the TextBox in the first column's cell. Its Text is
        /// set to a literal rather than bound, so it does not change with the row; only its Style
        /// comes from the "Текст" resource.
        /// </summary>
        static System.Windows.Controls.TextBlock New_textBlock_a4049e28e96443288ee47febbb774030(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7feedeca42b84b9481e3c19972641fac)
        {
            var textBlock_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_7feedeca42b84b9481e3c19972641fac, new global::System.Windows.Controls.TextBlock());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_7feedeca42b84b9481e3c19972641fac, textBlock_a);
            textBlock_a.Text = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () => "");
            var staticResource_a = New_staticResource_327ac72833d34fcd8939688f1e51dad6(xamlContext_7feedeca42b84b9481e3c19972641fac);
            textBlock_a.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_7feedeca42b84b9481e3c19972641fac, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_7feedeca42b84b9481e3c19972641fac);
            return textBlock_a;
        }

        /// <summary>
        /// Builds the cell panel for the first column. With Orientation Horizontal and
        /// HorizontalAlignment Right, the TextBox and the TextBlock sit side by side and are pushed
        /// to the cell's right edge.
        /// </summary>
        static System.Windows.Controls.StackPanel New_stackPanel_9894626137694c6cb76fa45b476e0406(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_aad9440e95574329890bdf2243bd2d36)
        {
            var stackPanel_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_aad9440e95574329890bdf2243bd2d36, new global::System.Windows.Controls.StackPanel());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_aad9440e95574329890bdf2243bd2d36, stackPanel_a);
            stackPanel_a.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
            stackPanel_a.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
            // The children are added in order, TextBox first and TextBlock second, and that order
            // is their left-to-right order in the horizontal panel.
            var textBox_a = New_textBox_64c24ad57fee4515a8e79f618a026a27(xamlContext_aad9440e95574329890bdf2243bd2d36);
            ((System.Collections.IList)(stackPanel_a.Children)).Add(textBox_a);
            var textBlock_a = New_textBlock_a4049e28e96443288ee47febbb774030(xamlContext_aad9440e95574329890bdf2243bd2d36);
            ((System.Collections.IList)(stackPanel_a.Children)).Add(textBlock_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_aad9440e95574329890bdf2243bd2d36);
            return stackPanel_a;
        }

        /// <summary>
        /// Serves as the content callback for the first column's DataTemplate. It ignores the
        /// template owner argument and builds a new StackPanel with the context it is given, so
        /// each call yields its own panel, TextBox and binding rather than a shared instance.
        /// </summary>
        static global::System.Windows.IFrameworkElement Create_dataTemplate_379e12519a7c459894600479649f88e8(System.Windows.IFrameworkElement templateOwner_dataTemplate_379e12519a7c459894600479649f88e8, OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d9eed8d8af3e46eb8a395fabc9913404)
        {
            return New_stackPanel_9894626137694c6cb76fa45b476e0406(xamlContext_d9eed8d8af3e46eb8a395fabc9913404);
        }

        static System.Windows.DataTemplate New_dataTemplate_379e12519a7c459894600479649f88e8(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_430dbd7dc66d4c409d42df481346b104)
        {
            var dataTemplate_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_430dbd7dc66d4c409d42df481346b104, new global::System.Windows.DataTemplate());
            // The template receives the Create_ method as a delegate rather than a finished tree,
            // so no StackPanel is built while the template itself is being created.
            RuntimeHelpers.SetTemplateContent(dataTemplate_a, xamlContext_430dbd7dc66d4c409d42df481346b104, Create_dataTemplate_379e12519a7c459894600479649f88e8);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_430dbd7dc66d4c409d42df481346b104);
            return dataTemplate_a;
        }

        /// <summary>
        /// Builds the first column with header "Продано сертификатов руб.". A template column
        /// carries no binding of its own, so SortMemberPath names the property used for sorting. It
        /// equals the cell binding's path, so sorting follows the value the cell shows.
        /// </summary>
        static System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_6cb78dcd30fa46b8814ec633c919b200(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_bffb7c1efe6f414c95e12f69773d761a)
        {
            var dataGridTemplateColumn_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_bffb7c1efe6f414c95e12f69773d761a, new global::System.Windows.Controls.DataGridTemplateColumn());
            dataGridTemplateColumn_a.Header = RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Продано сертификатов руб.", () => "Продано сертификатов руб.");
            dataGridTemplateColumn_a.SortMemberPath = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СертификатовСумма", () => "СертификатовСумма");
            var dataTemplate_a = New_dataTemplate_379e12519a7c459894600479649f88e8(xamlContext_bffb7c1efe6f414c95e12f69773d761a);
            // The template is assigned after it is fully built and closed, so the column receives
            // a complete DataTemplate.
            dataGridTemplateColumn_a.CellTemplate = dataTemplate_a;
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_bffb7c1efe6f414c95e12f69773d761a);
            return dataGridTemplateColumn_a;
        }

        /// <summary>
        /// Builds the second column's Binding to "СертификатовИспользованоШтук". Unlike the first
        /// column's binding it sets no Converter, so the TextBox shows the property's value through
        /// default conversion to text.
        /// </summary>
        static System.Windows.Data.Binding New_binding_8a526b2e3dc14f3ca85bac497183359b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b6a505182eb744be98b690bea705673b)
        {
            var binding_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_b6a505182eb744be98b690bea705673b, new global::System.Windows.Data.Binding());
            binding_a.XamlPath = "СертификатовИспользованоШтук";
            binding_a.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СертификатовИспользованоШтук", () => new global::System.Windows.PropertyPath("СертификатовИспользованоШтук"));
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b6a505182eb744be98b690bea705673b);
            return binding_a;
        }

        /// <summary>
        /// Creates the "ТекстДляКопирования" style extension for the second column's TextBox. This
        /// is a separate instance from the first column's, and the lookup happens in the caller.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_33f969b329854d518abfa332f5aee941(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1d34e79e1ca744c79349291dfb3768f8)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_1d34e79e1ca744c79349291dfb3768f8, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1d34e79e1ca744c79349291dfb3768f8);
            return staticResource_a;
        }

        /// <summary>
        /// Builds the second column's TextBox with the same steps and order as the first column's,
        /// differing only in the binding it attaches.
        /// </summary>
        static System.Windows.Controls.TextBox New_textBox_86926c785bea4bd48ac249d00d35d79b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d885de19283f479193b9ccb6240ce953)
        {
            var textBox_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_d885de19283f479193b9ccb6240ce953, new global::System.Windows.Controls.TextBox());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_d885de19283f479193b9ccb6240ce953, textBox_a);
            textBox_a.FontWeight = RuntimeHelpers.GetPropertyValue<System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => System.Windows.FontWeights.Bold);
            var binding_a = New_binding_8a526b2e3dc14f3ca85bac497183359b(xamlContext_d885de19283f479193b9ccb6240ce953);
            // This binds to the row item's "СертификатовИспользованоШтук" property through the
            // cell's DataContext.
            System.Windows.Data.BindingOperations.SetBinding(textBox_a, global::System.Windows.Controls.TextBox.TextProperty, binding_a);
            var staticResource_a = New_staticResource_33f969b329854d518abfa332f5aee941(xamlContext_d885de19283f479193b9ccb6240ce953);
            // A resolved resource that is not a Style makes this cast throw.
            textBox_a.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_d885de19283f479193b9ccb6240ce953, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d885de19283f479193b9ccb6240ce953);
            return textBox_a;
        }

        /// <summary>
        /// Creates the "Текст" extension resolved into the second column's TextBlock style.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_4f49b9dd0d4d4bdba3d791354a9fd910(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8f3acce4dd1240179c6426916008d931)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_8f3acce4dd1240179c6426916008d931, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8f3acce4dd1240179c6426916008d931);
            return staticResource_a;
        }

        /// <summary>
        /// Builds the second column's TextBlock. It holds a fixed literal text and the "Текст"
        /// style, and it follows the TextBox in its panel.
        /// </summary>
        static System.Windows.Controls.TextBlock New_textBlock_d70ad1c074814bb48db264b8279ea2a3(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ab28e9ded31c419893d78e307b9edae5)
        {
            var textBlock_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_ab28e9ded31c419893d78e307b9edae5, new global::System.Windows.Controls.TextBlock());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_ab28e9ded31c419893d78e307b9edae5, textBlock_a);
            textBlock_a.Text = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () => "");
            var staticResource_a = New_staticResource_4f49b9dd0d4d4bdba3d791354a9fd910(xamlContext_ab28e9ded31c419893d78e307b9edae5);
            textBlock_a.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_ab28e9ded31c419893d78e307b9edae5, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ab28e9ded31c419893d78e307b9edae5);
            return textBlock_a;
        }

        /// <summary>
        /// Builds the second column's cell panel: horizontal, right-aligned, with the TextBox added
        /// before the TextBlock.
        /// </summary>
        static System.Windows.Controls.StackPanel New_stackPanel_94e51d7cdc844d69a141fcf785febc23(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346)
        {
            var stackPanel_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346, new global::System.Windows.Controls.StackPanel());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346, stackPanel_a);
            stackPanel_a.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
            stackPanel_a.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
            var textBox_a = New_textBox_86926c785bea4bd48ac249d00d35d79b(xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346);
            ((System.Collections.IList)(stackPanel_a.Children)).Add(textBox_a);
            var textBlock_a = New_textBlock_d70ad1c074814bb48db264b8279ea2a3(xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346);
            ((System.Collections.IList)(stackPanel_a.Children)).Add(textBlock_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c9bae4a4fe9546ea8b8ddc6c57207346);
            return stackPanel_a;
        }

        /// <summary>
        /// Serves as the content callback for the second column's DataTemplate. It ignores the
        /// owner argument and builds a fresh panel on each call.
        /// </summary>
        static global::System.Windows.IFrameworkElement Create_dataTemplate_23d25e1395994da8894b621a4a9e852d(System.Windows.IFrameworkElement templateOwner_dataTemplate_23d25e1395994da8894b621a4a9e852d, OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7bd9d87c9ead4249876dddc228591122)
        {
            return New_stackPanel_94e51d7cdc844d69a141fcf785febc23(xamlContext_7bd9d87c9ead4249876dddc228591122);
        }

        /// <summary>
        /// Creates the second column's DataTemplate and registers the callback as its content
        /// instead of building the panel now.
        /// </summary>
        static System.Windows.DataTemplate New_dataTemplate_23d25e1395994da8894b621a4a9e852d(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b3aa0b5118684a8c87e707df97079f7e)
        {
            var dataTemplate_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_b3aa0b5118684a8c87e707df97079f7e, new global::System.Windows.DataTemplate());
            RuntimeHelpers.SetTemplateContent(dataTemplate_a, xamlContext_b3aa0b5118684a8c87e707df97079f7e, Create_dataTemplate_23d25e1395994da8894b621a4a9e852d);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b3aa0b5118684a8c87e707df97079f7e);
            return dataTemplate_a;
        }

        /// <summary>
        /// Builds the second column with header "Использовано сертификатов шт.". Its SortMemberPath
        /// matches the cell binding's path "СертификатовИспользованоШтук", so sorting and display
        /// use the same property.
        /// </summary>
        static System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_7be5d9add33a4b17a78c8a5ee4bb6cb1(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_4b02df240db04a71b34a2d38244ddea4)
        {
            var dataGridTemplateColumn_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_4b02df240db04a71b34a2d38244ddea4, new global::System.Windows.Controls.DataGridTemplateColumn());
            dataGridTemplateColumn_a.Header = RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Использовано сертификатов шт.", () => "Использовано сертификатов шт.");
            dataGridTemplateColumn_a.SortMemberPath = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СертификатовИспользованоШтук", () => "СертификатовИспользованоШтук");
            // The template is built with the column still open in the context, which keeps the
            // template's start and end calls nested inside the column's.
            var dataTemplate_a = New_dataTemplate_23d25e1395994da8894b621a4a9e852d(xamlContext_4b02df240db04a71b34a2d38244ddea4);
            dataGridTemplateColumn_a.CellTemplate = dataTemplate_a;
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_4b02df240db04a71b34a2d38244ddea4);
            return dataGridTemplateColumn_a;
        }

        /// <summary>
        /// Creates the StaticResourceExtension keyed "moneyConverter".
        /// New_binding_f012c6146cc84294a07a01f96bb4c4bc resolves it into the Converter of its
        /// binding.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_7b22c4b5dc8a4476bdb9db53dfd88c34(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9413dd20167541538633c3a5aa9e954e)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_9413dd20167541538633c3a5aa9e954e, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9413dd20167541538633c3a5aa9e954e);
            return staticResource_a;
        }

        /// <summary>
        /// Builds a Binding to "СертификатовИспользованоСумма" with its Converter taken from the
        /// "moneyConverter" resource. It follows the same steps as the first column's binding, so a
        /// resource of the wrong type throws at the IValueConverter cast.
        /// </summary>
        static System.Windows.Data.Binding New_binding_f012c6146cc84294a07a01f96bb4c4bc(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_db3e25e157b0421d848f721cde4d2300)
        {
            var binding_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_db3e25e157b0421d848f721cde4d2300, new global::System.Windows.Data.Binding());
            binding_a.XamlPath = "СертификатовИспользованоСумма";
            binding_a.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СертификатовИспользованоСумма", () => new global::System.Windows.PropertyPath("СертификатовИспользованоСумма"));
            var staticResource_a = New_staticResource_7b22c4b5dc8a4476bdb9db53dfd88c34(xamlContext_db3e25e157b0421d848f721cde4d2300);
            // The converter is resolved while this binding is the open object and before it is
            // closed.
            binding_a.Converter = (global::System.Windows.Data.IValueConverter)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_db3e25e157b0421d848f721cde4d2300, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_db3e25e157b0421d848f721cde4d2300);
            return binding_a;
        }

        /// <summary>
        /// Creates a "ТекстДляКопирования" style extension for the TextBox built by
        /// New_textBox_482439a0c23c47f8a2ffb397bbe9bff4.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_28dd0c04a5d44e96ba5cf32bc5f89019(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d510fe48b9ed422ebc88d87556f93471)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_d510fe48b9ed422ebc88d87556f93471, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d510fe48b9ed422ebc88d87556f93471);
            return staticResource_a;
        }

        /// <summary>
        /// Builds a bold TextBox whose Text is bound, through the "moneyConverter" binding, to
        /// "СертификатовИспользованоСумма". Its style comes from "ТекстДляКопирования", and its
        /// steps run in the same order as the other TextBox builders.
        /// </summary>
        static System.Windows.Controls.TextBox New_textBox_482439a0c23c47f8a2ffb397bbe9bff4(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5b59bdcb986342ed84723b421c03ad64)
        {
            var textBox_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_5b59bdcb986342ed84723b421c03ad64, new global::System.Windows.Controls.TextBox());
            RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_5b59bdcb986342ed84723b421c03ad64, textBox_a);
            textBox_a.FontWeight = RuntimeHelpers.GetPropertyValue<System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => System.Windows.FontWeights.Bold);
            var binding_a = New_binding_f012c6146cc84294a07a01f96bb4c4bc(xamlContext_5b59bdcb986342ed84723b421c03ad64);
            // The binding resolves against the TextBox's DataContext, because it sets no explicit
            // source.
            System.Windows.Data.BindingOperations.SetBinding(textBox_a, global::System.Windows.Controls.TextBox.TextProperty, binding_a);
            var staticResource_a = New_staticResource_28dd0c04a5d44e96ba5cf32bc5f89019(xamlContext_5b59bdcb986342ed84723b421c03ad64);
            textBox_a.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_5b59bdcb986342ed84723b421c03ad64, staticResource_a);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5b59bdcb986342ed84723b421c03ad64);
            return textBox_a;
        }

        /// <summary>
        /// Creates a StaticResourceExtension keyed "Текст", the same key the TextBlock builders
        /// use. As with the others, only the key is stored here, and the lookup happens wherever
        /// CallProvideValue is later invoked on it.
        /// </summary>
        static System.Windows.Markup.StaticResourceExtension New_staticResource_f68a89b2ac474d9292b871fd9b72c9af(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1576ff48981647d7a75aa9b4a8d85c7d)
        {
            var staticResource_a = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_1576ff48981647d7a75aa9b4a8d85c7d, new global::System.Windows.Markup.StaticResourceExtension());
            staticResource_a.ResourceKey = RuntimeHelpers.GetPropertyValue<System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1576ff48981647d7a75aa9b4a8d85c7d);
            return staticResource_a;
        }
    }

#pragma warning restore 1591 // Restore "Missing XML comment for publicly visible type or member"
