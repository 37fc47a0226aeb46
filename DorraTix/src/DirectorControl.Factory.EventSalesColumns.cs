/*
 * Builds the DataGrid template columns and their cell content for DirectorControl as chains of
 * static builder methods, one chain per column. A column builder sets the header, the sort path
 * and a 0.3* width, then attaches a DataTemplate whose content delegate later builds a
 * right-aligned horizontal StackPanel. That panel holds a bold, styled TextBox bound to a row
 * property. The second chain routes its binding through the resource keyed moneyConverter and adds
 * a styled TextBlock after the TextBox. Each New_ builder opens its object with WriteStartObject
 * on the shared XamlContext and closes it with WriteEndObject, so nested objects are built while
 * their parent is still open.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xaml;

public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : global::OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>, global::OpenSilver.Internal.Xaml.IXamlComponentFactory, global::OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>, global::OpenSilver.Internal.Xaml.IXamlComponentLoader
{
    
    /// <summary>
    /// Creates the binding for the first column's TextBox. Its path text is the same as that
    /// column's SortMemberPath, so renaming the row property means changing both strings together.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_500fbc5d2b8d4e259ea06cd1def53eae(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_bf3d57b4c50640a1b0173f4e42391c83)
    {
        // The new Binding is passed through WriteStartObject and the returned instance is kept, so
        // every assignment below targets the object the context has just opened.
        global::System.Windows.Data.Binding binding_AppsInternalTypeSpecificInit_2c5ad49027474a08861a52c38085ef03 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_bf3d57b4c50640a1b0173f4e42391c83, new global::System.Windows.Data.Binding());
        // XamlPath keeps the path as raw text, and the next line sets the typed PropertyPath. Both
        // carry the same string, so an edit to one must be copied to the other.
        binding_AppsInternalTypeSpecificInit_2c5ad49027474a08861a52c38085ef03.XamlPath = "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0438\u043B\u0435\u0442\u043E\u0432";
        // GetPropertyValue receives the owning type, the property name, the attribute text and a
        // lambda that builds the typed PropertyPath. The trailing null-forgiving operator only
        // silences the nullable warning and does not check the result.
        binding_AppsInternalTypeSpecificInit_2c5ad49027474a08861a52c38085ef03.Path = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Data.Binding), "Path", "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0438\u043B\u0435\u0442\u043E\u0432", (global::System.Func<global::System.Windows.PropertyPath>)(() => new global::System.Windows.PropertyPath("\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0438\u043B\u0435\u0442\u043E\u0432")))!;
        // Each WriteStartObject in these builders is matched by exactly one WriteEndObject before
        // the method returns, so the caller's own end call closes the caller's object and not this
        // one.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_bf3d57b4c50640a1b0173f4e42391c83);
        return binding_AppsInternalTypeSpecificInit_2c5ad49027474a08861a52c38085ef03;
    }
    
    /// <summary>
    /// Creates the StaticResourceExtension that supplies the Style of the first column's TextBox.
    /// Only the key is set here; the resource is looked up later, when the caller passes this
    /// extension to CallProvideValue.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_923b4dbe8c524a9686cfb6374ea27126(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_3b1b5dd558324b879e81eb3f41cfdaf8)
    {
        // The extension is opened in the context like any other object, even though it never
        // becomes part of the visual tree.
        global::System.Windows.Markup.StaticResourceExtension staticResource_AppsInternalTypeSpecificInit_b87382759897498b8347744cae4836a7 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_3b1b5dd558324b879e81eb3f41cfdaf8, new global::System.Windows.Markup.StaticResourceExtension());
        // The same key text is used by the extensions for all three TextBoxes, so they all resolve
        // the same resource, and changing the key in one place restyles only that one box.
        staticResource_AppsInternalTypeSpecificInit_b87382759897498b8347744cae4836a7.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F", (global::System.Func<string>)(() => "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F"));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_3b1b5dd558324b879e81eb3f41cfdaf8);
        return staticResource_AppsInternalTypeSpecificInit_b87382759897498b8347744cae4836a7;
    }
    
    /// <summary>
    /// Builds the first column's cell TextBox in a fixed order: open the object, set the weight,
    /// attach the binding, resolve and apply the style, close. The returned box is fully configured
    /// before the panel adds it.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_bbc88d434fcd48819ccb77e9f39d5a68(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_399c6790f22d4b44a0c48ddd81960eaf)
    {
        global::System.Windows.Controls.TextBox textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_399c6790f22d4b44a0c48ddd81960eaf, new global::System.Windows.Controls.TextBox());
        // SetTemplatedParent is called only on elements built inside template content (TextBox,
        // StackPanel, TextBlock), right after they are opened and before any property is set. The
        // column, DataTemplate, Binding and extension objects never go through it.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_399c6790f22d4b44a0c48ddd81960eaf, textBox);
        // The text Bold is turned into FontWeights.Bold by the lambda passed to GetPropertyValue.
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", (global::System.Func<global::System.Windows.FontWeight>)(() => global::System.Windows.FontWeights.Bold));
        global::System.Windows.Data.Binding binding = New_binding_500fbc5d2b8d4e259ea06cd1def53eae(xamlContext_399c6790f22d4b44a0c48ddd81960eaf);
        // SetBinding attaches the binding to TextProperty. The path is resolved against the data
        // context the cell receives, so each row shows its own value.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, binding);
        global::System.Windows.Markup.StaticResourceExtension staticResource = New_staticResource_923b4dbe8c524a9686cfb6374ea27126(xamlContext_399c6790f22d4b44a0c48ddd81960eaf);
        // CallProvideValue resolves the resource through the context while this TextBox is being
        // built. The cast throws InvalidCastException if the key resolves to an object that is not
        // a Style.
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<object>(xamlContext_399c6790f22d4b44a0c48ddd81960eaf, staticResource);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_399c6790f22d4b44a0c48ddd81960eaf);
        return textBox;
    }
    
    /// <summary>
    /// Builds the root element of the first column's cell content: a horizontal StackPanel aligned
    /// right, holding the single TextBox.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_c7e7e168eaaf4eceb3283ba766e57c84(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e883d39f5e524d75bb718c25d69bcc4a)
    {
        // The panel is opened before its child is built, so the TextBox created below is nested
        // under it in the context.
        global::System.Windows.Controls.StackPanel stackPanel = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_e883d39f5e524d75bb718c25d69bcc4a, new global::System.Windows.Controls.StackPanel());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_e883d39f5e524d75bb718c25d69bcc4a, stackPanel);
        stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
        // Right alignment pushes the panel to the cell's right edge, so values in this column line
        // up on the right across rows.
        stackPanel.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        global::System.Windows.Controls.TextBox textBox = New_textBox_bbc88d434fcd48819ccb77e9f39d5a68(xamlContext_e883d39f5e524d75bb718c25d69bcc4a);
        // The TextBox is created and added while the panel is still open; WriteEndObject for the
        // panel runs only after the child is in Children.
        stackPanel.Children.Add(textBox);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e883d39f5e524d75bb718c25d69bcc4a);
        return stackPanel;
    }
    
    /// <summary>
    /// Content delegate for the first column's DataTemplate. It runs each time the template is
    /// instantiated, so every cell gets its own StackPanel, TextBox, Binding and style lookup
    /// rather than sharing one set.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_088208f347ea4a0b94baebe5bed8b784(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_088208f347ea4a0b94baebe5bed8b784, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_6dd32fd27a1e41cea0c1417714a5ef0a)
    {
        return New_stackPanel_c7e7e168eaaf4eceb3283ba766e57c84(xamlContext_6dd32fd27a1e41cea0c1417714a5ef0a);
    }
    
    /// <summary>
    /// Wraps the content delegate in a DataTemplate. No StackPanel is built here; element creation
    /// waits until the template is instantiated.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_088208f347ea4a0b94baebe5bed8b784(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e2674287a5fc4131ac97db5c75c18693)
    {
        // Only the DataTemplate object is opened here; the elements it describes are built later,
        // in a separate pass through the delegate.
        global::System.Windows.DataTemplate dataTemplate_b92447c206e542e9b7f2fad23b22b5cd = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_e2674287a5fc4131ac97db5c75c18693, new global::System.Windows.DataTemplate());
        // SetTemplateContent receives the template, the current context and the delegate, matching
        // the Func signature of owner element and context in, element out.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(dataTemplate_b92447c206e542e9b7f2fad23b22b5cd, xamlContext_e2674287a5fc4131ac97db5c75c18693, new global::System.Func<global::System.Windows.IFrameworkElement, global::OpenSilver.Internal.Xaml.Context.XamlContext, global::System.Windows.IFrameworkElement>(Create_dataTemplate_088208f347ea4a0b94baebe5bed8b784));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e2674287a5fc4131ac97db5c75c18693);
        return dataTemplate_b92447c206e542e9b7f2fad23b22b5cd;
    }
    
    /// <summary>
    /// Builds the first column: header text, sort path, width and cell template. SortMemberPath
    /// names the same property as the TextBox binding, so sorting orders rows by the value the cell
    /// shows.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_36c6f5787bf04d1981ae00c6f8dbc06e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_53396ca9bf8c4686808fd9a86c2a241a)
    {
        global::System.Windows.Controls.DataGridTemplateColumn dataGridTemplateColumn = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_53396ca9bf8c4686808fd9a86c2a241a, new global::System.Windows.Controls.DataGridTemplateColumn());
        // Header is typed object, so the lambda returns the header text as a plain string, with no
        // header template involved.
        dataGridTemplateColumn.Header = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "\u041F\u0440\u043E\u0434\u0430\u0436\u0438 \u0448\u0442.", (global::System.Func<object>)(() => "\u041F\u0440\u043E\u0434\u0430\u0436\u0438 \u0448\u0442."))!;
        // A DataGridTemplateColumn has no bound property to sort on by itself, so this path is
        // what lets the column be sorted at all.
        dataGridTemplateColumn.SortMemberPath = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0438\u043B\u0435\u0442\u043E\u0432", (global::System.Func<string>)(() => "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0438\u043B\u0435\u0442\u043E\u0432"))!;
        // 0.3* is star sizing: the column takes 0.3 parts of the width left after non-star
        // columns. With 600 pixels left and three star columns of 0.3* each, every column gets 200
        // pixels. Beside a 0.6* column, a 0.3* column gets 0.3/0.9, one third.
        dataGridTemplateColumn.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Width", "0.3*", (global::System.Func<global::System.Windows.Controls.DataGridLength>)(() => global::OpenSilver.Internal.Xaml.RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.3*")))!;
        // The template is built while the column is still open, then assigned as CellTemplate
        // before the column is closed.
        global::System.Windows.DataTemplate dataTemplate = New_dataTemplate_088208f347ea4a0b94baebe5bed8b784(xamlContext_53396ca9bf8c4686808fd9a86c2a241a);
        dataGridTemplateColumn.CellTemplate = dataTemplate;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_53396ca9bf8c4686808fd9a86c2a241a);
        return dataGridTemplateColumn;
    }
    
    /// <summary>
    /// Creates the extension keyed moneyConverter. The binding built next casts its provided value
    /// to IValueConverter, so this key must resolve to a converter.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_8acc2e1c37dc4c479be292edf7fbcf8c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9daaca7f874f4345a90c563043c48c3f)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResource_AppsInternalTypeSpecificInit_a8e08c775c32418fb6d71fde029d6ee4 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_9daaca7f874f4345a90c563043c48c3f, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource_AppsInternalTypeSpecificInit_a8e08c775c32418fb6d71fde029d6ee4.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", (global::System.Func<string>)(() => "moneyConverter"));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9daaca7f874f4345a90c563043c48c3f);
        return staticResource_AppsInternalTypeSpecificInit_a8e08c775c32418fb6d71fde029d6ee4;
    }
    
    /// <summary>
    /// Binding for the second column's TextBox. Unlike the first column, it routes the value
    /// through the converter resource, so the cell shows the converter's output while
    /// SortMemberPath still sorts on the raw property value.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_6821e4cd5cb748d0801ae71e44a01f4f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5d3714f331a04f1fb7f73f068b9ce6c1)
    {
        global::System.Windows.Data.Binding binding_AppsInternalTypeSpecificInit_017b07b014a8416589daaa3ec83bc792 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_5d3714f331a04f1fb7f73f068b9ce6c1, new global::System.Windows.Data.Binding());
        // XamlPath and the PropertyPath on the next line must stay identical, as in the first
        // binding.
        binding_AppsInternalTypeSpecificInit_017b07b014a8416589daaa3ec83bc792.XamlPath = "\u0421\u0443\u043C\u043C\u0430\u041F\u0440\u043E\u0434\u0430\u0436";
        binding_AppsInternalTypeSpecificInit_017b07b014a8416589daaa3ec83bc792.Path = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Data.Binding), "Path", "\u0421\u0443\u043C\u043C\u0430\u041F\u0440\u043E\u0434\u0430\u0436", (global::System.Func<global::System.Windows.PropertyPath>)(() => new global::System.Windows.PropertyPath("\u0421\u0443\u043C\u043C\u0430\u041F\u0440\u043E\u0434\u0430\u0436")))!;
        // The converter extension is opened and resolved while this binding is still the open
        // object, before the binding is closed.
        global::System.Windows.Markup.StaticResourceExtension staticResource = New_staticResource_8acc2e1c37dc4c479be292edf7fbcf8c(xamlContext_5d3714f331a04f1fb7f73f068b9ce6c1);
        // The cast throws InvalidCastException if moneyConverter resolves to an object that does
        // not implement IValueConverter.
        binding_AppsInternalTypeSpecificInit_017b07b014a8416589daaa3ec83bc792.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<object>(xamlContext_5d3714f331a04f1fb7f73f068b9ce6c1, staticResource);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5d3714f331a04f1fb7f73f068b9ce6c1);
        return binding_AppsInternalTypeSpecificInit_017b07b014a8416589daaa3ec83bc792;
    }
    
    /// <summary>
    /// Uses the same style key as the first column's TextBox style. A new extension object is
    /// created for each use rather than shared between builders.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_2dbd01d6cc1d4aa39d86ed79e3d3ceef(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c8803ab937ba4f7d903ea41069d911f9)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResource_AppsInternalTypeSpecificInit_40ed9e34f88243c7be062ec74faa5b5b = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_c8803ab937ba4f7d903ea41069d911f9, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource_AppsInternalTypeSpecificInit_40ed9e34f88243c7be062ec74faa5b5b.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F", (global::System.Func<string>)(() => "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F"));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c8803ab937ba4f7d903ea41069d911f9);
        return staticResource_AppsInternalTypeSpecificInit_40ed9e34f88243c7be062ec74faa5b5b;
    }
    
    /// <summary>
    /// Second column's TextBox. It is built in the same order as the first column's; it differs
    /// only in calling the converter-backed binding builder.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_6961173062ce4c53945ca0588cdc776b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c96c9f30705848b5b7cbdafc36fe93c6)
    {
        global::System.Windows.Controls.TextBox textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6, new global::System.Windows.Controls.TextBox());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6, textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", (global::System.Func<global::System.Windows.FontWeight>)(() => global::System.Windows.FontWeights.Bold));
        // The converter is already set on this binding by the time SetBinding attaches it, so the
        // first value shown is already converted.
        global::System.Windows.Data.Binding binding = New_binding_6821e4cd5cb748d0801ae71e44a01f4f(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6);
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, binding);
        global::System.Windows.Markup.StaticResourceExtension staticResource = New_staticResource_2dbd01d6cc1d4aa39d86ed79e3d3ceef(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6);
        // Same Style cast as the other TextBoxes; a key resolving to a non-Style object throws
        // here.
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<object>(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6, staticResource);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c96c9f30705848b5b7cbdafc36fe93c6);
        return textBox;
    }
    
    /// <summary>
    /// Extension for the TextBlock style. Its key differs from the TextBox style key, so the
    /// TextBlock and the TextBox can be styled independently.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_f5332191508d4b4482e9e4f208372d7b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_3ef0cb3e9a484807a3d87471e70d88fc)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResource_AppsInternalTypeSpecificInit_f6d0702be8ff4f09a11eb6dfcc9d0d67 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_3ef0cb3e9a484807a3d87471e70d88fc, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource_AppsInternalTypeSpecificInit_f6d0702be8ff4f09a11eb6dfcc9d0d67.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "\u0422\u0435\u043A\u0441\u0442", (global::System.Func<string>)(() => "\u0422\u0435\u043A\u0441\u0442"));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_3ef0cb3e9a484807a3d87471e70d88fc);
        return staticResource_AppsInternalTypeSpecificInit_f6d0702be8ff4f09a11eb6dfcc9d0d67;
    }
    
    /// <summary>
    /// Builds the TextBlock placed after the TextBox in the second column's panel. Its Text is
    /// assigned a fixed value rather than bound, so it is the same on every row.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_d9fbd42cc8b5421fb60902996308a51b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_633b9b739187468caef6f64d3a4e0dd3)
    {
        global::System.Windows.Controls.TextBlock textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_633b9b739187468caef6f64d3a4e0dd3, new global::System.Windows.Controls.TextBlock());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_633b9b739187468caef6f64d3a4e0dd3, textBlock);
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.TextBlock), "Text", "", (global::System.Func<string>)(() => ""))!;
        global::System.Windows.Markup.StaticResourceExtension staticResource = New_staticResource_f5332191508d4b4482e9e4f208372d7b(xamlContext_633b9b739187468caef6f64d3a4e0dd3);
        // The Style is applied after Text is set; the cast throws if the resource is not a Style.
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<object>(xamlContext_633b9b739187468caef6f64d3a4e0dd3, staticResource);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_633b9b739187468caef6f64d3a4e0dd3);
        return textBlock;
    }
    
    /// <summary>
    /// Root of the second column's cell content. Unlike the first panel, it holds two children.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_d0ece6ae4c4240fa95ae6d4fc77d38d3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_2771e70903464c92a9b1a210eab3557d)
    {
        global::System.Windows.Controls.StackPanel stackPanel = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_2771e70903464c92a9b1a210eab3557d, new global::System.Windows.Controls.StackPanel());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_2771e70903464c92a9b1a210eab3557d, stackPanel);
        stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
        stackPanel.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        // Child order in Children sets layout order: in a horizontal StackPanel the TextBox sits
        // left of the TextBlock, and swapping the two Add calls swaps them on screen.
        global::System.Windows.Controls.TextBox textBox = New_textBox_6961173062ce4c53945ca0588cdc776b(xamlContext_2771e70903464c92a9b1a210eab3557d);
        stackPanel.Children.Add(textBox);
        // The TextBlock is built only after the TextBox has been added, while the panel is still
        // the open parent in the context.
        global::System.Windows.Controls.TextBlock textBlock = New_textBlock_d9fbd42cc8b5421fb60902996308a51b(xamlContext_2771e70903464c92a9b1a210eab3557d);
        stackPanel.Children.Add(textBlock);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_2771e70903464c92a9b1a210eab3557d);
        return stackPanel;
    }
    
    /// <summary>
    /// Content delegate for the second column. Each instantiation builds a new panel, TextBox,
    /// TextBlock and binding, and looks up the converter again.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_72cca95163ef43248ab8aecb043afffe(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_72cca95163ef43248ab8aecb043afffe, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_49e3b3af410f487b845f680d5d301fda)
    {
        return New_stackPanel_d0ece6ae4c4240fa95ae6d4fc77d38d3(xamlContext_49e3b3af410f487b845f680d5d301fda);
    }
    
    /// <summary>
    /// Returns the second column's DataTemplate, deferring creation of its cell elements in the
    /// same way as the first column's.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_72cca95163ef43248ab8aecb043afffe(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b734727e566d481da0dca58aaa38d8ad)
    {
        global::System.Windows.DataTemplate dataTemplate_ae3cfc939d9b4ffca46e11bd469b4ffe = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_b734727e566d481da0dca58aaa38d8ad, new global::System.Windows.DataTemplate());
        // The delegate passed here leads to the two-child panel, not the single-TextBox panel of
        // the first column.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(dataTemplate_ae3cfc939d9b4ffca46e11bd469b4ffe, xamlContext_b734727e566d481da0dca58aaa38d8ad, new global::System.Func<global::System.Windows.IFrameworkElement, global::OpenSilver.Internal.Xaml.Context.XamlContext, global::System.Windows.IFrameworkElement>(Create_dataTemplate_72cca95163ef43248ab8aecb043afffe));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b734727e566d481da0dca58aaa38d8ad);
        return dataTemplate_ae3cfc939d9b4ffca46e11bd469b4ffe;
    }
    
    /// <summary>
    /// Second column: same 0.3* width and the same structure as the first, with its own header and
    /// a sort path that matches the converter-bound property.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_e8b0b03f128e42e5b61f26aa246ea464(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_dd0eb6278eab489bbb2319e08edff338)
    {
        global::System.Windows.Controls.DataGridTemplateColumn dataGridTemplateColumn = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_dd0eb6278eab489bbb2319e08edff338, new global::System.Windows.Controls.DataGridTemplateColumn());
        dataGridTemplateColumn.Header = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "\u041F\u0440\u043E\u0434\u0430\u0436\u0438 \u0440\u0443\u0431.", (global::System.Func<object>)(() => "\u041F\u0440\u043E\u0434\u0430\u0436\u0438 \u0440\u0443\u0431."))!;
        // Sorting uses the unconverted property, so rows are ordered by the underlying value, not
        // by the text the converter produces.
        dataGridTemplateColumn.SortMemberPath = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "\u0421\u0443\u043C\u043C\u0430\u041F\u0440\u043E\u0434\u0430\u0436", (global::System.Func<string>)(() => "\u0421\u0443\u043C\u043C\u0430\u041F\u0440\u043E\u0434\u0430\u0436"))!;
        // Both columns at 0.3* split any star space they share equally, for example 250 pixels
        // each out of 500.
        dataGridTemplateColumn.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Width", "0.3*", (global::System.Func<global::System.Windows.Controls.DataGridLength>)(() => global::OpenSilver.Internal.Xaml.RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.3*")))!;
        global::System.Windows.DataTemplate dataTemplate = New_dataTemplate_72cca95163ef43248ab8aecb043afffe(xamlContext_dd0eb6278eab489bbb2319e08edff338);
        dataGridTemplateColumn.CellTemplate = dataTemplate;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_dd0eb6278eab489bbb2319e08edff338);
        return dataGridTemplateColumn;
    }
    
    /// <summary>
    /// Binding for the third chain's TextBox. It has no converter, like the first column's binding.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_91f03a76df1b47d681bb787f7c5256cd(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_f0589ee34df24d58aa6ba3c9c2b98129)
    {
        global::System.Windows.Data.Binding binding_AppsInternalTypeSpecificInit_61e08dc873b641238d007167323cfc38 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_f0589ee34df24d58aa6ba3c9c2b98129, new global::System.Windows.Data.Binding());
        binding_AppsInternalTypeSpecificInit_61e08dc873b641238d007167323cfc38.XamlPath = "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0440\u043E\u043D\u0438";
        // Path and XamlPath carry the same property name and must be changed together.
        binding_AppsInternalTypeSpecificInit_61e08dc873b641238d007167323cfc38.Path = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Data.Binding), "Path", "\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0440\u043E\u043D\u0438", (global::System.Func<global::System.Windows.PropertyPath>)(() => new global::System.Windows.PropertyPath("\u041A\u043E\u043B\u0438\u0447\u0435\u0441\u0442\u0432\u043E\u0411\u0440\u043E\u043D\u0438")))!;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_f0589ee34df24d58aa6ba3c9c2b98129);
        return binding_AppsInternalTypeSpecificInit_61e08dc873b641238d007167323cfc38;
    }
    
    /// <summary>
    /// Same TextBox style key as the other two chains, resolved through its own new extension
    /// object.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_52450ec6048a4fbd86e64519750b043c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_140cc2bf14934663bffc66a3bfae4939)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResource_AppsInternalTypeSpecificInit_3c3d50565c374d518cd7ff44f3096389 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_140cc2bf14934663bffc66a3bfae4939, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource_AppsInternalTypeSpecificInit_3c3d50565c374d518cd7ff44f3096389.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F", (global::System.Func<string>)(() => "\u0422\u0435\u043A\u0441\u0442\u0414\u043B\u044F\u041A\u043E\u043F\u0438\u0440\u043E\u0432\u0430\u043D\u0438\u044F"));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_140cc2bf14934663bffc66a3bfae4939);
        return staticResource_AppsInternalTypeSpecificInit_3c3d50565c374d518cd7ff44f3096389;
    }
    
    /// <summary>
    /// TextBox for the third chain. Its construction matches the first column's, apart from the
    /// bound property.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_d85e3d5844914bedbecd7f2ea51e3f13(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a1d64e0806ce4af192fe26c8529bf61d)
    {
        global::System.Windows.Controls.TextBox textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_a1d64e0806ce4af192fe26c8529bf61d, new global::System.Windows.Controls.TextBox());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_a1d64e0806ce4af192fe26c8529bf61d, textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", (global::System.Func<global::System.Windows.FontWeight>)(() => global::System.Windows.FontWeights.Bold));
        global::System.Windows.Data.Binding binding = New_binding_91f03a76df1b47d681bb787f7c5256cd(xamlContext_a1d64e0806ce4af192fe26c8529bf61d);
        // The binding is attached before the Style is applied, the same order as in the other two
        // TextBox builders.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, binding);
        global::System.Windows.Markup.StaticResourceExtension staticResource = New_staticResource_52450ec6048a4fbd86e64519750b043c(xamlContext_a1d64e0806ce4af192fe26c8529bf61d);
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<object>(xamlContext_a1d64e0806ce4af192fe26c8529bf61d, staticResource);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a1d64e0806ce4af192fe26c8529bf61d);
        return textBox;
    }
    
    /// <summary>
    /// Right-aligned horizontal panel with one TextBox, the same shape as the first column's panel.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_9da45346a9c04ef1921a03b0a805e263(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b4de51f49b594573a1028e63be285576)
    {
        global::System.Windows.Controls.StackPanel stackPanel = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_b4de51f49b594573a1028e63be285576, new global::System.Windows.Controls.StackPanel());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_b4de51f49b594573a1028e63be285576, stackPanel);
        stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
        stackPanel.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        // The TextBox is built and added while this panel is still open in the context.
        global::System.Windows.Controls.TextBox textBox = New_textBox_d85e3d5844914bedbecd7f2ea51e3f13(xamlContext_b4de51f49b594573a1028e63be285576);
        stackPanel.Children.Add(textBox);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b4de51f49b594573a1028e63be285576);
        return stackPanel;
    }
    
    /// <summary>
    /// Content delegate for the third chain's DataTemplate. It builds a fresh panel on each
    /// instantiation.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_278bf5609baf4725925babd8228d4924(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_278bf5609baf4725925babd8228d4924, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_3ceee8ddae89478ebe9e6429927ea457)
    {
        return New_stackPanel_9da45346a9c04ef1921a03b0a805e263(xamlContext_3ceee8ddae89478ebe9e6429927ea457);
    }
    
    /// <summary>
    /// Returns a DataTemplate ready to be assigned as a CellTemplate. Its elements are built only
    /// when the template is instantiated, as with the other two templates.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_278bf5609baf4725925babd8228d4924(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ef31718dd7d4474a827794919b804181)
    {
        global::System.Windows.DataTemplate dataTemplate_82f8250c6bbd4036ae35c01aeed111db = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_ef31718dd7d4474a827794919b804181, new global::System.Windows.DataTemplate());
        // SetTemplateContent receives the third chain's delegate, so instances of this template
        // contain the single-TextBox panel built above.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(dataTemplate_82f8250c6bbd4036ae35c01aeed111db, xamlContext_ef31718dd7d4474a827794919b804181, new global::System.Func<global::System.Windows.IFrameworkElement, global::OpenSilver.Internal.Xaml.Context.XamlContext, global::System.Windows.IFrameworkElement>(Create_dataTemplate_278bf5609baf4725925babd8228d4924));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ef31718dd7d4474a827794919b804181);
        return dataTemplate_82f8250c6bbd4036ae35c01aeed111db;
    }
}
