// The two slices of the DirectorControl factory that the first commit lacks (see README): the
// totals of the events tab (G, as DirectorControl.Totals.cs CreateTotals builds them) and the
// cashiers grid with the first POS totals (L). Names are those the other slices call.
#pragma warning disable 1591

public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory
{
    #region G: events-tab totals
    /// <summary>
    /// Builds the first label of the events-tab totals: a TextBlock with the literal "Итого
    /// продажи: " (the trailing space is part of the text), styled from the resource that
    /// New_staticResource_56d65db6c1e040848f88633c23dfecbc resolves.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_e215c1512a984193a6099c91f493080b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        // WriteStartObject opens this TextBlock in the shared XamlContext before any property is
        // set, and WriteEndObject closes it just before the return. Every New_ method in this file
        // keeps that start, set, end order, so any factory it calls in between runs while this
        // object is still open.
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        // GetPropertyValue receives the literal twice, once as XAML text and once as a lambda that
        // returns the same string. The property takes whatever the helper returns.
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого продажи: ", () => "Итого продажи: ");
        // CallProvideValue resolves the StaticResourceExtension against xamlContext. The explicit
        // cast throws InvalidCastException if the resource it finds is not a Style.
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_56d65db6c1e040848f88633c23dfecbc(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// Creates a new StaticResourceExtension keyed "moneyConverter" for the actionsSum binding.
    /// Each binding in this file builds its own extension, so no extension instance is shared.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_b3d35440f0d240dcbe0256b3269e7aaa(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        // The key appears as the literal "moneyConverter" five times in this file. Renaming the
        // resource means changing all five.
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the binding for actionsSum. Only Converter is set, with no Path or Source, so by
    /// standard binding rules the bound value is the TextBox's DataContext itself, passed through
    /// the converter.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_88b993620a124039a335a5565e373cc5(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var binding = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext, new global::System.Windows.Data.Binding());
        // This cast to IValueConverter throws InvalidCastException if the "moneyConverter" key
        // resolves to a resource that does not implement the interface.
        binding.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_b3d35440f0d240dcbe0256b3269e7aaa(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return binding;
    }
    /// <summary>
    /// Resolves the "ТекстДляКопирования" style for actionsSum. Each of the five named TextBoxes in
    /// this file resolves this key through its own extension.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_41bf5aa8fb61492f8fb84d8a9845cba0(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the actionsSum TextBox: named, bold, with its Text bound through the money-converter
    /// binding and its style taken from "ТекстДляКопирования".
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_7175c65808d6448a929a3ec5f6e963bd(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext, new global::System.Windows.Controls.TextBox());
        // The name is set as a property here and registered in the context on the next line under
        // the same string. Keep the two literals equal when renaming.
        textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "actionsSum");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "actionsSum", textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => global::System.Windows.FontWeights.Bold);
        // The binding is a local value on TextProperty, so a Text setter in the style assigned
        // next cannot override it.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, New_binding_88b993620a124039a335a5565e373cc5(xamlContext));
        // The style is resolved only after the binding is attached. Its cast fails in the same way
        // as the label styles if the key names something that is not a Style.
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_41bf5aa8fb61492f8fb84d8a9845cba0(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBox;
    }
    /// <summary>
    /// Each label gets its own "Текст" extension. This one serves the unit label that directly
    /// follows actionsSum.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_265e1b06894547a1967b23ec955df1a3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the unit label after actionsSum. The literal "руб. " keeps a trailing space, unlike
    /// the "руб." label at the end of this region.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_66e0c69a6cdc461390ac7878e589344c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "руб. ", () => "руб. ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_265e1b06894547a1967b23ec955df1a3(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// Same key as the previous extension but a separate object, used for the "Итого бронь: " label
    /// built next.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_33c93aab46b44e49909d6fad72661438(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the first of two labels in this region with the text "Итого бронь: ". This one
    /// precedes orderedCount; the second precedes orderedSum.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_87ad527ab3714069b70cb69bd0a2dca3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого бронь: ", () => "Итого бронь: ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_33c93aab46b44e49909d6fad72661438(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// A separate "moneyConverter" extension, used only by the orderedCount binding below.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_c6a9c7b094364e048cf9b08cd156771d(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Same shape as the actionsSum binding: a converter with no Path, so orderedCount shows its
    /// own DataContext as the converter formats it.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_395af84e982540bd8e48649bd4182ca3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var binding = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext, new global::System.Windows.Data.Binding());
        binding.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_c6a9c7b094364e048cf9b08cd156771d(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return binding;
    }
    /// <summary>
    /// Resolves the "ТекстДляКопирования" style for orderedCount, in the same way as for
    /// actionsSum.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_2d8406dce3f4451784fa7b1d31938048(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the orderedCount TextBox. It follows the actionsSum pattern step for step; only the
    /// name literal and the helper methods differ.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_099b9383ecf94032a76e9fcd8ed4e87c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext, new global::System.Windows.Controls.TextBox());
        // The name "orderedCount" is used both for NameProperty and for registration. Change both
        // together.
        textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "orderedCount");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "orderedCount", textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => global::System.Windows.FontWeights.Bold);
        // Attaches the converter-only binding built above, before the style is applied.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, New_binding_395af84e982540bd8e48649bd4182ca3(xamlContext));
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_2d8406dce3f4451784fa7b1d31938048(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBox;
    }
    /// <summary>
    /// Provides the "Текст" style for the "шт. " label after orderedCount.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_558d3ce7377f43bebc14a923a21e99c6(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the unit label after orderedCount. Its literal "шт. " ends with a space.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_51a5170a36a0477989b327c3c21d2d8d(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "шт. ", () => "шт. ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_558d3ce7377f43bebc14a923a21e99c6(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// A further "Текст" extension, used for the second "Итого бронь: " label.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_ed799bee0a2d461eb93a410f0ff9aa2f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the second "Итого бронь: " label. Its text is the same literal as the earlier one and
    /// it takes its own "Текст" style; it precedes orderedSum.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_125d14e07e2f4c309ad33e92a25e2dcc(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого бронь: ", () => "Итого бронь: ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_ed799bee0a2d461eb93a410f0ff9aa2f(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// A "moneyConverter" extension that only the orderedSum binding uses.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_267f1ff960e54e7e8983e5c5e80eee7a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Binding for orderedSum: the converter is resolved now, and the path stays empty, so the
    /// source is the TextBox's DataContext.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_17c9251b176d454f927d245d5658b1f0(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var binding = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext, new global::System.Windows.Data.Binding());
        binding.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_267f1ff960e54e7e8983e5c5e80eee7a(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return binding;
    }
    /// <summary>
    /// Provides the "ТекстДляКопирования" style for orderedSum.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_3bbbd4b62d664d229c79d04e006affe5(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the orderedSum TextBox, bold, with the same start, name, bind, style, end sequence as
    /// the other totals boxes.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_c74db0d042f94332bffa661ba028a33f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext, new global::System.Windows.Controls.TextBox());
        // The string "orderedSum" must match in both calls so the element registered in the
        // context carries the same Name.
        textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "orderedSum");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "orderedSum", textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => global::System.Windows.FontWeights.Bold);
        // Binding before style, as in the other boxes. The local binding keeps precedence over any
        // style setter for Text.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, New_binding_17c9251b176d454f927d245d5658b1f0(xamlContext));
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_3bbbd4b62d664d229c79d04e006affe5(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBox;
    }
    /// <summary>
    /// Provides the "Текст" style for the last unit label in this region.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_b41b16cc2e694edcb3385da6a9d05c4c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the last element of the events-tab totals: the label "руб.", written without the
    /// trailing space the earlier "руб. " label has.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_b39c9fe9d1434e0a96d1e49b13fea55c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "руб.", () => "руб.");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_b41b16cc2e694edcb3385da6a9d05c4c(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    #endregion

    #region L: cashiers grid and POS totals
    /// <summary>
    /// Builds a cell element of the certificates-used column: a TextBlock whose Text starts as an
    /// empty literal, styled from the resource that
    /// New_staticResource_f68a89b2ac474d9292b871fd9b72c9af resolves.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_ca544caaec6a4342bd209e38f4badd3a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        // In this file, SetTemplatedParent is called only for elements built inside the data
        // template, here and on the stack panel. The totals elements outside the template do not
        // call it.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext, textBlock);
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () => "");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_f68a89b2ac474d9292b871fd9b72c9af(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// Builds the root of each certificates-used cell: a horizontal StackPanel aligned right within
    /// its cell. It holds the New_textBox_482439a0c23c47f8a2ffb397bbe9bff4 box and then the
    /// TextBlock above, shown left to right in that add order.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_854ae67a919f4640917ad53dee97df7f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var stackPanel = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext, new global::System.Windows.Controls.StackPanel());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext, stackPanel);
        stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
        // Children are added only after orientation and alignment are set, and both adds happen
        // while the panel is still open in the context.
        stackPanel.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        ((global::System.Collections.IList)stackPanel.Children).Add(New_textBox_482439a0c23c47f8a2ffb397bbe9bff4(xamlContext));
        ((global::System.Collections.IList)stackPanel.Children).Add(New_textBlock_ca544caaec6a4342bd209e38f4badd3a(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return stackPanel;
    }
    /// <summary>
    /// Returns a newly built StackPanel on each call. SetTemplateContent receives this method
    /// rather than a built panel, so each cell that applies the template gets its own element tree.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_9b98ca65dda94fa98d7ed1f579021f00(global::System.Windows.IFrameworkElement templateOwner, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        return New_stackPanel_854ae67a919f4640917ad53dee97df7f(xamlContext);
    }

    /// <summary>
    /// Builds the DataTemplate for the certificates-used column. It holds only the builder
    /// delegate, not a ready element.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_9b98ca65dda94fa98d7ed1f579021f00(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var dataTemplate = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext, new global::System.Windows.DataTemplate());
        // The method group is passed as the content factory. Calling
        // Create_dataTemplate_9b98ca65dda94fa98d7ed1f579021f00 here directly would build one panel
        // instead of one per cell.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(dataTemplate, xamlContext, Create_dataTemplate_9b98ca65dda94fa98d7ed1f579021f00);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return dataTemplate;
    }
    /// <summary>
    /// Builds the ninth and last column of cashiersDataGrid, with the header "Использовано
    /// сертификатов руб." and cells drawn from the data template above.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_aded0d2c429a4ffda91ff5e54ace40d6(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var column = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext, new global::System.Windows.Controls.DataGridTemplateColumn());
        column.Header = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Использовано сертификатов руб.", () => "Использовано сертификатов руб.");
        // A template column has no binding for the grid to sort on, so SortMemberPath supplies the
        // row property name that header sorting uses. Renaming "СертификатовИспользованоСумма" on
        // the row type means changing this literal too.
        column.SortMemberPath = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СертификатовИспользованоСумма", () => "СертификатовИспользованоСумма");
        // CellTemplate is set while the column is still open in the context, so the template's own
        // start and end calls nest inside the column.
        column.CellTemplate = New_dataTemplate_9b98ca65dda94fa98d7ed1f579021f00(xamlContext);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return column;
    }
    /// <summary>
    /// Builds cashiersDataGrid. Because AutoGenerateColumns is false, exactly the nine columns
    /// added below appear, in add order: one text column followed by eight template columns.
    /// </summary>
    private static global::System.Windows.Controls.DataGrid New_dataGrid_0bd827e5244745b9a2706e1fd34d011f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var dataGrid = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGrid>(xamlContext, new global::System.Windows.Controls.DataGrid());
        dataGrid.SetValue(global::System.Windows.FrameworkElement.NameProperty, "cashiersDataGrid");
        // Registers the grid under "cashiersDataGrid", the same string set as its Name just above.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "cashiersDataGrid", dataGrid);
        // Thickness(5) puts a margin of 5 on the left, top, right and bottom.
        dataGrid.Margin = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.DataGrid), "Margin", "5", () => new global::System.Windows.Thickness(5));
        // IsReadOnly true turns off cell editing for every column, whatever each column sets on
        // its own.
        dataGrid.IsReadOnly = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<bool>(typeof(global::System.Windows.Controls.DataGrid), "IsReadOnly", "True", () => true);
        dataGrid.AutoGenerateColumns = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<bool>(typeof(global::System.Windows.Controls.DataGrid), "AutoGenerateColumns", "False", () => false);
        // "Auto" is converted with the invariant culture, so the value does not depend on the
        // user's locale. The result is DataGridLength.Auto for every column without its own width.
        dataGrid.ColumnWidth = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGrid), "ColumnWidth", "Auto", () => global::OpenSilver.Internal.Xaml.RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("Auto"));
        // default(Brush) is null. As a local value it takes precedence over any Background a style
        // sets, so the grid paints no background brush of its own.
        dataGrid.Background = default(global::System.Windows.Media.Brush);
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTextColumn_9cd5a2be19384e2787e3c31af3e01bb4(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_b166cdeb357d467e89b17302d07ca977(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_9e65133644154e23b032d6509b5dd563(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_193aac21d34f49029f16e6dd8925582d(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_57e7d1d5eefc44a2a23af4fae63a3af1(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_ef9fa43bdcae4f3a8747c103ecc1cdec(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_6cb78dcd30fa46b8814ec633c919b200(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_7be5d9add33a4b17a78c8a5ee4bb6cb1(xamlContext));
        ((global::System.Collections.IList)dataGrid.Columns).Add(New_dataGridTemplateColumn_aded0d2c429a4ffda91ff5e54ace40d6(xamlContext));
        // The grid is closed only after all nine column factories have run, so each column is
        // built while the grid is open.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return dataGrid;
    }
    /// <summary>
    /// Provides the "Текст" style for the first POS totals label.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_1b4fe72387c5481684d41d0b24b8ef1b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the first POS totals label. Its text is the same "Итого продажи: " literal as the
    /// events-tab label, and it precedes ticketsCountPOS.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_bed7559844c94fd5916af3f00e8f365a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого продажи: ", () => "Итого продажи: ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_1b4fe72387c5481684d41d0b24b8ef1b(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// A "moneyConverter" extension, used only by the ticketsCountPOS binding.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_e949e38efab14ac38c8445da239c0858(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Converter-only binding for ticketsCountPOS. With no Path set, the box shows its DataContext
    /// as formatted by the converter.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_7e673137b6424cd9a132884bb1257764(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var binding = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext, new global::System.Windows.Data.Binding());
        binding.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_e949e38efab14ac38c8445da239c0858(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return binding;
    }
    /// <summary>
    /// Provides the "ТекстДляКопирования" style for ticketsCountPOS.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_ab88f22d6ca2434b961f6dc34ec84e5f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the ticketsCountPOS TextBox: named and registered, bold, bound, then styled, in that
    /// order.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_fa72e3e4304d4b2bad060f863d45c379(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext, new global::System.Windows.Controls.TextBox());
        // NameProperty and RegisterName take the same literal, "ticketsCountPOS". Keep the two
        // equal.
        textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "ticketsCountPOS");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "ticketsCountPOS", textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => global::System.Windows.FontWeights.Bold);
        // Attaching the binding as a local value keeps it in effect even if the style applied next
        // sets Text.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, New_binding_7e673137b6424cd9a132884bb1257764(xamlContext));
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_ab88f22d6ca2434b961f6dc34ec84e5f(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBox;
    }
    /// <summary>
    /// Provides the "Текст" style for the unit label after ticketsCountPOS.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_5467e0b0cf404341936d8907797efe5d(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the unit label "шт. " after ticketsCountPOS. It is the same literal, trailing space
    /// included, as the label after orderedCount.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_35bcb4aa34494796abeb58c91510405b(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "шт. ", () => "шт. ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_5467e0b0cf404341936d8907797efe5d(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// Provides the "Текст" style for the second "Итого продажи: " label in this region.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_e87c98ba3d4f47a1bd5d312b1655dba4(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the second POS label with the text "Итого продажи: ". It precedes salePointsSum.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_6d370ce6ae7d40818fc0f2f0cdfa5949(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBlock = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext, new global::System.Windows.Controls.TextBlock());
        textBlock.Text = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Итого продажи: ", () => "Итого продажи: ");
        textBlock.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_e87c98ba3d4f47a1bd5d312b1655dba4(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBlock;
    }
    /// <summary>
    /// The last "moneyConverter" extension in this file, used by the salePointsSum binding.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_32c450d3ce9b4ca897e0006486f6a75a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () => "moneyConverter");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Binding for salePointsSum. As with the other totals boxes, only the converter is set, so the
    /// source is the box's DataContext.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_418eacd139e94e98b34ad146188a9266(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var binding = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext, new global::System.Windows.Data.Binding());
        binding.Converter = (global::System.Windows.Data.IValueConverter)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_32c450d3ce9b4ca897e0006486f6a75a(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return binding;
    }
    /// <summary>
    /// Provides the "ТекстДляКопирования" style for salePointsSum, the fifth and last box in this
    /// file to use that key.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_3a15d4c557be45dfa00c3de14408a723(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () => "ТекстДляКопирования");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    /// <summary>
    /// Builds the salePointsSum TextBox with the same start, name, bind, style, end order as the
    /// other four named boxes.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_b3bb6c2bd6ee47ebaf25883ee6677500(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var textBox = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext, new global::System.Windows.Controls.TextBox());
        // "salePointsSum" is both the Name property and the registered name in the context. Rename
        // both or neither.
        textBox.SetValue(global::System.Windows.FrameworkElement.NameProperty, "salePointsSum");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext, "salePointsSum", textBox);
        textBox.FontWeight = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () => global::System.Windows.FontWeights.Bold);
        // The binding is attached before the style, as in the other boxes, so the style never
        // holds a Text value that the binding would then replace.
        global::System.Windows.Data.BindingOperations.SetBinding(textBox, global::System.Windows.Controls.TextBox.TextProperty, New_binding_418eacd139e94e98b34ad146188a9266(xamlContext));
        textBox.Style = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext, New_staticResource_3a15d4c557be45dfa00c3de14408a723(xamlContext));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return textBox;
    }
    /// <summary>
    /// Builds one more "Текст" style extension with the same key and the same start, set, end shape
    /// as the other label extensions.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_2fe6ca89f83c416eaa90a58ef8427ba5(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext)
    {
        var staticResource = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext, new global::System.Windows.Markup.StaticResourceExtension());
        staticResource.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () => "Текст");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext);
        return staticResource;
    }
    #endregion
}
