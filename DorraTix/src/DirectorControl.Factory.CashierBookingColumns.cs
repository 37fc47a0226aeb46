/*
 * Builds three DataGridTemplateColumns for the DirectorControl component factory, with the headers
 * "Бронь шт.", "Бронь руб." and "Продано сертификатов шт.", using plain object-construction code
 * driven through an OpenSilver XamlContext. Each column builder makes a DataTemplate that holds a
 * content delegate rather than a finished tree. Each time the template is applied, the delegate
 * builds a right-aligned vertical StackPanel with a bold TextBox and, in two of the columns, a
 * styled TextBlock. Every New_ method wraps its work between XamlContext_WriteStartObject and
 * XamlContext_WriteEndObject and calls nested builders inside that pair, so the context's object
 * stack follows the tree: column, template, panel, control, binding, resource lookup. String-keyed
 * static resources are resolved through that shared context only when CallProvideValue is run on
 * them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using OpenSilver.Internal;
using OpenSilver.Internal.Xaml;
using OpenSilver.Internal.Xaml.Context;
using DorraTix.UI;

#pragma warning disable // Disable all warnings

public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : IXamlComponentFactory<global::DorraTix.UI.DirectorControl>
{
    /// <summary>
    /// Cell content for the "Бронь шт." column is a vertical, right-aligned panel whose only child
    /// is a TextBox; unlike the other two panels it has no TextBlock under the box.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_9443b449cd5242b5b38eefb2da3058b1(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5b60205bc9c3423ab5d3b135b207e014)
    {
        // WriteStartObject registers the new panel with the context before any property or child
        // is set, so the children built below are created while this panel is the current object;
        // the returned instance is the one used from here on.
        global::System.Windows.Controls.StackPanel @__gen__1EESE9WE95 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_5b60205bc9c3423ab5d3b135b207e014, new global::System.Windows.Controls.StackPanel());
        // Inside template content the context carries the templated parent, and this call attaches
        // it to the panel; the columns, templates, bindings and resource lookups in these builders
        // don't get this call, only the panels, TextBoxes and TextBlocks.
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_5b60205bc9c3423ab5d3b135b207e014, @__gen__1EESE9WE95);
        // Vertical orientation stacks children top to bottom in the order they are added to
        // Children below.
        @__gen__1EESE9WE95.Orientation = global::System.Windows.Controls.Orientation.Vertical;
        @__gen__1EESE9WE95.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        global::System.Windows.Controls.TextBox @__gen__WE2HIQIWEW;
        // The child comes from its own builder with the same context, so it nests under this panel
        // on the context stack before it is added to Children; the cast to IList only serves to
        // call the non-generic Add.
        @__gen__WE2HIQIWEW = New_textBox_fa7074af76854b289382e5bfbf58146d(xamlContext_5b60205bc9c3423ab5d3b135b207e014);
        ((global::System.Collections.IList)@__gen__1EESE9WE95.Children).Add(@__gen__WE2HIQIWEW);
        // Ends the panel's object in the context after every child is added, keeping the start/end
        // pairs balanced for the enclosing template content.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5b60205bc9c3423ab5d3b135b207e014);
        return @__gen__1EESE9WE95;
    }
    
    /// <summary>
    /// Template content delegate: it isn't run when the template is created but is handed to
    /// SetTemplateContent, and each time the template is applied it builds a fresh panel tree, so
    /// every cell gets its own controls instead of sharing one instance.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_9c7c990cb18f434fa8fc821f6bea1a6d(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_9c7c990cb18f434fa8fc821f6bea1a6d, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_066c0c42ce7547228e3cf54775376252)
    {
        global::System.Windows.Controls.StackPanel @__gen__7E0YEQVW9WE0;
        @__gen__7E0YEQVW9WE0 = New_stackPanel_9443b449cd5242b5b38eefb2da3058b1(xamlContext_066c0c42ce7547228e3cf54775376252);
        return @__gen__7E0YEQVW9WE0;
    }
    /// <summary>
    /// Wraps the content delegate in a DataTemplate; the template holds no visual tree of its own,
    /// only the delegate registered together with the current context.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_9c7c990cb18f434fa8fc821f6bea1a6d(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9c6dc606aece46319eb418a48f2fef0b)
    {
        global::System.Windows.DataTemplate @__gen__RI08LWMW91R = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_9c6dc606aece46319eb418a48f2fef0b, new global::System.Windows.DataTemplate());
        // Passing the delegate instead of calling it is what defers the panel construction to
        // template application.
        RuntimeHelpers.SetTemplateContent(@__gen__RI08LWMW91R, xamlContext_9c6dc606aece46319eb418a48f2fef0b, Create_dataTemplate_9c7c990cb18f434fa8fc821f6bea1a6d);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9c6dc606aece46319eb418a48f2fef0b);
        return @__gen__RI08LWMW91R;
    }
    
    /// <summary>
    /// Builds the "Бронь шт." column by setting the header, the sort key and the cell template in
    /// that order, all inside one start/end pair.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_193aac21d34f49029f16e6dd8925582d(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_19c6b5a2adbe4e43a6bb5c8fd1bc2d85)
    {
        global::System.Windows.Controls.DataGridTemplateColumn @__gen__H1M3IWUE3H = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_19c6b5a2adbe4e43a6bb5c8fd1bc2d85, new global::System.Windows.Controls.DataGridTemplateColumn());
        // GetPropertyValue receives the owning type, the property name and the raw XAML text, plus
        // a lambda that produces the typed value; for Header the typed value is the text itself.
        @__gen__H1M3IWUE3H.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Бронь шт.", () =>
        {
            return "Бронь шт.";
        });
        // SortMemberPath names the row property the grid sorts this column by; nothing ties it to
        // what the cell template binds, so renaming a row property means changing both places.
        @__gen__H1M3IWUE3H.SortMemberPath = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "КоличествоБрони", () =>
        {
            return "КоличествоБрони";
        });
        global::System.Windows.DataTemplate @__gen__ZRTIKNBRLL;
        @__gen__ZRTIKNBRLL = New_dataTemplate_9c7c990cb18f434fa8fc821f6bea1a6d(xamlContext_19c6b5a2adbe4e43a6bb5c8fd1bc2d85);
        // The template is fully built before it is assigned, so it exists before the column's end
        // object is written.
        @__gen__H1M3IWUE3H.CellTemplate = @__gen__ZRTIKNBRLL;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_19c6b5a2adbe4e43a6bb5c8fd1bc2d85);
        return @__gen__H1M3IWUE3H;
    }
    
    /// <summary>
    /// Lookup for the "moneyConverter" resource; setting ResourceKey only records the key, and the
    /// resource is fetched later, when CallProvideValue is run on this instance.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_90c235de50714636a4fcc3329f353b9f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_85c57c4d1e9140878ecf2416af70623d)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__CHPYAUORL7V = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_85c57c4d1e9140878ecf2416af70623d, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__CHPYAUORL7V.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () =>
        {
            return "moneyConverter";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_85c57c4d1e9140878ecf2416af70623d);
        return @__gen__CHPYAUORL7V;
    }
    
    /// <summary>
    /// Binding for the "Бронь руб." TextBox on path СуммаБрони, with the moneyConverter resource as
    /// its converter. With no Source set, it resolves against the TextBox's DataContext, which in a
    /// DataGrid cell is the row item.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_3d738ea328e74a468af29fd9190bf1f2(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ea95693c76e7463eaa2d9aaf66c82e75)
    {
        global::System.Windows.Data.Binding @__gen__5LJ0DV965IY = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_ea95693c76e7463eaa2d9aaf66c82e75, new global::System.Windows.Data.Binding());
        // XamlPath and Path carry the same text; keep the two identical when changing the bound
        // property.
        @__gen__5LJ0DV965IY.XamlPath = "СуммаБрони";
        @__gen__5LJ0DV965IY.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СуммаБрони", () =>
        {
            return new global::System.Windows.PropertyPath("СуммаБрони");
        });
        global::System.Windows.Markup.StaticResourceExtension @__gen__W1J6DXL31T;
        // The lookup is built under the binding's start object, so it sits inside the binding on
        // the context stack when it is resolved.
        @__gen__W1J6DXL31T = New_staticResource_90c235de50714636a4fcc3329f353b9f(xamlContext_ea95693c76e7463eaa2d9aaf66c82e75);
        // The resource is resolved now through the context and cast to IValueConverter. A resource
        // of another type under this key makes the cast throw InvalidCastException, and a null
        // result leaves Converter null, so the binding runs without conversion.
        @__gen__5LJ0DV965IY.Converter = (global::System.Windows.Data.IValueConverter)RuntimeHelpers.CallProvideValue<object>(xamlContext_ea95693c76e7463eaa2d9aaf66c82e75, @__gen__W1J6DXL31T);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ea95693c76e7463eaa2d9aaf66c82e75);
        return @__gen__5LJ0DV965IY;
    }
    
    /// <summary>
    /// Lookup for the "ТекстДляКопирования" style that the amount TextBox below receives.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_9ed9fee4f1874e3ca940aeada22cc419(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_17807082cf4b4641b8983d96ff9baa1d)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__MY7AUFE5IF5I = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_17807082cf4b4641b8983d96ff9baa1d, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__MY7AUFE5IF5I.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () =>
        {
            return "ТекстДляКопирования";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_17807082cf4b4641b8983d96ff9baa1d);
        return @__gen__MY7AUFE5IF5I;
    }
    
    /// <summary>
    /// Builds the bold, bound TextBox for the "Бронь руб." cell in a fixed order: FontWeight, then
    /// the binding, then the Style. FontWeight is a local value, and a local value outranks a style
    /// setter, so a FontWeight setter in the style won't change it.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_f6ce163c4df34be991bebf43902094ed(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_4036d05483934ac3af980ace4cb15c5c)
    {
        global::System.Windows.Controls.TextBox @__gen__9PEEOMG3QSNF = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_4036d05483934ac3af980ace4cb15c5c, new global::System.Windows.Controls.TextBox());
        // Marks the TextBox with the templated parent that the context holds for the current
        // template content.
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_4036d05483934ac3af980ace4cb15c5c, @__gen__9PEEOMG3QSNF);
        // The lambda returns FontWeights.Bold, the typed form of the "Bold" text.
        @__gen__9PEEOMG3QSNF.FontWeight = RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () =>
        {
            return global::System.Windows.FontWeights.Bold;
        });
        global::System.Windows.Data.Binding @__gen__78DQY24YXLY;
        @__gen__78DQY24YXLY = New_binding_3d738ea328e74a468af29fd9190bf1f2(xamlContext_4036d05483934ac3af980ace4cb15c5c);
        // Attaches the binding to TextProperty, so each cell shows its own row's СуммаБрони after
        // it passes through the converter.
        global::System.Windows.Data.BindingOperations.SetBinding(@__gen__9PEEOMG3QSNF, global::System.Windows.Controls.TextBox.TextProperty, @__gen__78DQY24YXLY);
        global::System.Windows.Markup.StaticResourceExtension @__gen__WOIL7Y1527F;
        @__gen__WOIL7Y1527F = New_staticResource_9ed9fee4f1874e3ca940aeada22cc419(xamlContext_4036d05483934ac3af980ace4cb15c5c);
        // Uses the same resolve-then-cast pattern as the converter: a resource that isn't a Style
        // throws InvalidCastException at this cast, and a null result leaves the TextBox without a
        // style.
        @__gen__9PEEOMG3QSNF.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(xamlContext_4036d05483934ac3af980ace4cb15c5c, @__gen__WOIL7Y1527F);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_4036d05483934ac3af980ace4cb15c5c);
        return @__gen__9PEEOMG3QSNF;
    }
    
    /// <summary>
    /// Lookup for the "Текст" style used by the TextBlock under the amount box.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_4d8a61b3f7434339b0583e978c9ea10e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_09dd356196c945508aab2ce98c767771)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__O56Y9NUIEM5 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_09dd356196c945508aab2ce98c767771, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__O56Y9NUIEM5.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () =>
        {
            return "Текст";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_09dd356196c945508aab2ce98c767771);
        return @__gen__O56Y9NUIEM5;
    }
    
    /// <summary>
    /// Builds the TextBlock placed under the amount box. Its Text is set locally to an empty string
    /// before the style is applied, so a Text setter in the "Текст" style is outranked by that
    /// local value.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_05a7205ae376453293e18b058f142652(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_aa3e1f108c484f9da1d328ffbf783020)
    {
        global::System.Windows.Controls.TextBlock @__gen__CRB0S4F7QINZ = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_aa3e1f108c484f9da1d328ffbf783020, new global::System.Windows.Controls.TextBlock());
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_aa3e1f108c484f9da1d328ffbf783020, @__gen__CRB0S4F7QINZ);
        @__gen__CRB0S4F7QINZ.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () =>
        {
            return "";
        });
        global::System.Windows.Markup.StaticResourceExtension @__gen__BWOFW7XS3KKF;
        @__gen__BWOFW7XS3KKF = New_staticResource_4d8a61b3f7434339b0583e978c9ea10e(xamlContext_aa3e1f108c484f9da1d328ffbf783020);
        // The style is resolved at build time through this cell's context, so a missing or wrongly
        // typed resource shows up when the template is applied, not when the column is created.
        @__gen__CRB0S4F7QINZ.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(xamlContext_aa3e1f108c484f9da1d328ffbf783020, @__gen__BWOFW7XS3KKF);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_aa3e1f108c484f9da1d328ffbf783020);
        return @__gen__CRB0S4F7QINZ;
    }
    
    /// <summary>
    /// Panel for the "Бронь руб." cell. The children are added in order, so the TextBox sits above
    /// the TextBlock, and both are right-aligned as a group.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_cad27ddb832b4ff9894570935d8d0b37(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_fecc00a1ea7e49c696ee44a5e43075af)
    {
        global::System.Windows.Controls.StackPanel @__gen__EJ9GKO07S8 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_fecc00a1ea7e49c696ee44a5e43075af, new global::System.Windows.Controls.StackPanel());
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_fecc00a1ea7e49c696ee44a5e43075af, @__gen__EJ9GKO07S8);
        @__gen__EJ9GKO07S8.Orientation = global::System.Windows.Controls.Orientation.Vertical;
        @__gen__EJ9GKO07S8.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        global::System.Windows.Controls.TextBox @__gen__2VWAXDANX5H;
        // The TextBox is added first and is therefore the top child of the vertical stack.
        @__gen__2VWAXDANX5H = New_textBox_f6ce163c4df34be991bebf43902094ed(xamlContext_fecc00a1ea7e49c696ee44a5e43075af);
        ((global::System.Collections.IList)@__gen__EJ9GKO07S8.Children).Add(@__gen__2VWAXDANX5H);
        global::System.Windows.Controls.TextBlock @__gen__S60H6WQ4AC6X;
        // The TextBlock is added second and appears beneath the TextBox.
        @__gen__S60H6WQ4AC6X = New_textBlock_05a7205ae376453293e18b058f142652(xamlContext_fecc00a1ea7e49c696ee44a5e43075af);
        ((global::System.Collections.IList)@__gen__EJ9GKO07S8.Children).Add(@__gen__S60H6WQ4AC6X);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_fecc00a1ea7e49c696ee44a5e43075af);
        return @__gen__EJ9GKO07S8;
    }
    
    /// <summary>
    /// Delegate for the "Бронь руб." template; each application builds a new panel with a new
    /// TextBox, TextBlock and binding.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_30ab7cea0d7a41f18563566867784f7c(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_30ab7cea0d7a41f18563566867784f7c, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1f3a5b3995a14c888bc382084cf12499)
    {
        global::System.Windows.Controls.StackPanel @__gen__0P71MIGMHIQB;
        @__gen__0P71MIGMHIQB = New_stackPanel_cad27ddb832b4ff9894570935d8d0b37(xamlContext_1f3a5b3995a14c888bc382084cf12499);
        return @__gen__0P71MIGMHIQB;
    }
    /// <summary>
    /// Wraps the "Бронь руб." content delegate in a DataTemplate, in the same way as the other two
    /// templates.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_30ab7cea0d7a41f18563566867784f7c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_aea99313c4f2477ba8a6fda2a579e992)
    {
        global::System.Windows.DataTemplate @__gen__8DDC8QPTN9N = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_aea99313c4f2477ba8a6fda2a579e992, new global::System.Windows.DataTemplate());
        RuntimeHelpers.SetTemplateContent(@__gen__8DDC8QPTN9N, xamlContext_aea99313c4f2477ba8a6fda2a579e992, Create_dataTemplate_30ab7cea0d7a41f18563566867784f7c);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_aea99313c4f2477ba8a6fda2a579e992);
        return @__gen__8DDC8QPTN9N;
    }
    
    /// <summary>
    /// Builds the "Бронь руб." column. Its sort key is СуммаБрони, the same property the TextBox
    /// binds, so sorting compares the row values themselves, not the strings the converter
    /// produces.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_57e7d1d5eefc44a2a23af4fae63a3af1(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ddb40193e56a4200ba522390f4014c2d)
    {
        global::System.Windows.Controls.DataGridTemplateColumn @__gen__OTYUKC33BBNI = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_ddb40193e56a4200ba522390f4014c2d, new global::System.Windows.Controls.DataGridTemplateColumn());
        // The header text is passed as the raw XAML value, and the lambda returns that same string
        // as the header object.
        @__gen__OTYUKC33BBNI.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Бронь руб.", () =>
        {
            return "Бронь руб.";
        });
        @__gen__OTYUKC33BBNI.SortMemberPath = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СуммаБрони", () =>
        {
            return "СуммаБрони";
        });
        global::System.Windows.DataTemplate @__gen__N28T7WQ60XV;
        // The template carries only the delegate, so assigning it costs no cell construction; the
        // controls are built when rows are shown.
        @__gen__N28T7WQ60XV = New_dataTemplate_30ab7cea0d7a41f18563566867784f7c(xamlContext_ddb40193e56a4200ba522390f4014c2d);
        @__gen__OTYUKC33BBNI.CellTemplate = @__gen__N28T7WQ60XV;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ddb40193e56a4200ba522390f4014c2d);
        return @__gen__OTYUKC33BBNI;
    }
    
    /// <summary>
    /// Binding for the certificates column on path СертификатовШтук. No converter is set, so the
    /// value reaches Text through the binding's default conversion, and the source is the row item
    /// the cell's DataContext refers to.
    /// </summary>
    private static global::System.Windows.Data.Binding New_binding_e997a0ef8cd14c18a16c8104e59e44ad(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_910164f7f4e54022af9d1a317c6761a3)
    {
        global::System.Windows.Data.Binding @__gen__3PX7GC3885EC = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_910164f7f4e54022af9d1a317c6761a3, new global::System.Windows.Data.Binding());
        // The binding path must stay equal to the column's SortMemberPath if sorting is to match
        // the displayed value.
        @__gen__3PX7GC3885EC.XamlPath = "СертификатовШтук";
        @__gen__3PX7GC3885EC.Path = RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СертификатовШтук", () =>
        {
            return new global::System.Windows.PropertyPath("СертификатовШтук");
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_910164f7f4e54022af9d1a317c6761a3);
        return @__gen__3PX7GC3885EC;
    }
    
    /// <summary>
    /// Uses the same "ТекстДляКопирования" key as the amount box but a separate extension instance;
    /// each builder makes its own, so each TextBox resolves the style independently.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_71967093bff54c848022519bea7762a4(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c8cd05c2fdad448fab08d29954564923)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__LHR48QJ3Y88J = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_c8cd05c2fdad448fab08d29954564923, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__LHR48QJ3Y88J.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () =>
        {
            return "ТекстДляКопирования";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c8cd05c2fdad448fab08d29954564923);
        return @__gen__LHR48QJ3Y88J;
    }
    
    /// <summary>
    /// Builds the bold, bound TextBox for the certificates cell in the same order as the amount
    /// box: FontWeight, then the binding, then the Style, with the same local-value precedence over
    /// style setters.
    /// </summary>
    private static global::System.Windows.Controls.TextBox New_textBox_f02474a519dc4f819b55b6cb8a0775a1(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4)
    {
        global::System.Windows.Controls.TextBox @__gen__AMG7HS1T0EEL = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4, new global::System.Windows.Controls.TextBox());
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4, @__gen__AMG7HS1T0EEL);
        @__gen__AMG7HS1T0EEL.FontWeight = RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () =>
        {
            return global::System.Windows.FontWeights.Bold;
        });
        global::System.Windows.Data.Binding @__gen__4710FP063Z8F;
        @__gen__4710FP063Z8F = New_binding_e997a0ef8cd14c18a16c8104e59e44ad(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4);
        // Each cell's TextBox gets its own Binding instance from the builder call above, so no
        // binding object is shared between cells.
        global::System.Windows.Data.BindingOperations.SetBinding(@__gen__AMG7HS1T0EEL, global::System.Windows.Controls.TextBox.TextProperty, @__gen__4710FP063Z8F);
        global::System.Windows.Markup.StaticResourceExtension @__gen__V65ORISRR0D2;
        @__gen__V65ORISRR0D2 = New_staticResource_71967093bff54c848022519bea7762a4(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4);
        // A resource under this key that isn't a Style throws InvalidCastException here when the
        // cell is built.
        @__gen__AMG7HS1T0EEL.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4, @__gen__V65ORISRR0D2);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_f7e8a0fc0ef64ded8cad7be2d4275ef4);
        return @__gen__AMG7HS1T0EEL;
    }
    
    /// <summary>
    /// Separate "Текст" lookup for the certificates TextBlock.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_c851ef30490c444a99902b748882e9a9(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_53d139076cb849fb8bd95c2f1417e528)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__I1Q20PWN93M = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_53d139076cb849fb8bd95c2f1417e528, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__I1Q20PWN93M.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () =>
        {
            return "Текст";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_53d139076cb849fb8bd95c2f1417e528);
        return @__gen__I1Q20PWN93M;
    }
    
    /// <summary>
    /// Builds the empty-text TextBlock under the certificate count, styled with "Текст"; the
    /// locally set empty Text outranks any Text setter in that style.
    /// </summary>
    private static global::System.Windows.Controls.TextBlock New_textBlock_4352950ae8f2433b989bea0f02c2b825(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3)
    {
        global::System.Windows.Controls.TextBlock @__gen__5P4E29TD15Q7 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3, new global::System.Windows.Controls.TextBlock());
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3, @__gen__5P4E29TD15Q7);
        @__gen__5P4E29TD15Q7.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () =>
        {
            return "";
        });
        global::System.Windows.Markup.StaticResourceExtension @__gen__O4U480K4KUKT;
        @__gen__O4U480K4KUKT = New_staticResource_c851ef30490c444a99902b748882e9a9(xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3);
        @__gen__5P4E29TD15Q7.Style = (global::System.Windows.Style)RuntimeHelpers.CallProvideValue<object>(xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3, @__gen__O4U480K4KUKT);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b16ddc419acd4532aa0eaf07ea04d5e3);
        return @__gen__5P4E29TD15Q7;
    }
    
    /// <summary>
    /// Panel for the certificates cell, with the TextBox on top and the TextBlock beneath,
    /// right-aligned and stacked vertically.
    /// </summary>
    private static global::System.Windows.Controls.StackPanel New_stackPanel_c67b3a47435244d79223696ff21203e9(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_830341a1b9974ec0962ea23ae099d8b2)
    {
        global::System.Windows.Controls.StackPanel @__gen__WOBG3XA23G5X = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_830341a1b9974ec0962ea23ae099d8b2, new global::System.Windows.Controls.StackPanel());
        RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_830341a1b9974ec0962ea23ae099d8b2, @__gen__WOBG3XA23G5X);
        @__gen__WOBG3XA23G5X.Orientation = global::System.Windows.Controls.Orientation.Vertical;
        @__gen__WOBG3XA23G5X.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
        global::System.Windows.Controls.TextBox @__gen__BSV77O81YOK;
        // The child builders run inside this panel's start/end pair, which keeps the context stack
        // nested correctly.
        @__gen__BSV77O81YOK = New_textBox_f02474a519dc4f819b55b6cb8a0775a1(xamlContext_830341a1b9974ec0962ea23ae099d8b2);
        ((global::System.Collections.IList)@__gen__WOBG3XA23G5X.Children).Add(@__gen__BSV77O81YOK);
        global::System.Windows.Controls.TextBlock @__gen__ZPY34JHOBKN3;
        @__gen__ZPY34JHOBKN3 = New_textBlock_4352950ae8f2433b989bea0f02c2b825(xamlContext_830341a1b9974ec0962ea23ae099d8b2);
        ((global::System.Collections.IList)@__gen__WOBG3XA23G5X.Children).Add(@__gen__ZPY34JHOBKN3);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_830341a1b9974ec0962ea23ae099d8b2);
        return @__gen__WOBG3XA23G5X;
    }
    
    /// <summary>
    /// Delegate for the certificates template; each time the template is applied it builds a fresh
    /// panel.
    /// </summary>
    private static global::System.Windows.IFrameworkElement Create_dataTemplate_5eb32b896bb0431a94f241f7532ccb38(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_5eb32b896bb0431a94f241f7532ccb38, global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_30d714860cb143a9a8bce93b6ff848fd)
    {
        global::System.Windows.Controls.StackPanel @__gen__8GFLNVD4C5LC;
        @__gen__8GFLNVD4C5LC = New_stackPanel_c67b3a47435244d79223696ff21203e9(xamlContext_30d714860cb143a9a8bce93b6ff848fd);
        return @__gen__8GFLNVD4C5LC;
    }
    /// <summary>
    /// Wraps the certificates content delegate in a DataTemplate; building the template does not
    /// run the delegate.
    /// </summary>
    private static global::System.Windows.DataTemplate New_dataTemplate_5eb32b896bb0431a94f241f7532ccb38(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9edc3580399e4e0da08f7efba63e8d34)
    {
        global::System.Windows.DataTemplate @__gen__S7OUJ1NF3D94 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(xamlContext_9edc3580399e4e0da08f7efba63e8d34, new global::System.Windows.DataTemplate());
        RuntimeHelpers.SetTemplateContent(@__gen__S7OUJ1NF3D94, xamlContext_9edc3580399e4e0da08f7efba63e8d34, Create_dataTemplate_5eb32b896bb0431a94f241f7532ccb38);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9edc3580399e4e0da08f7efba63e8d34);
        return @__gen__S7OUJ1NF3D94;
    }
    
    /// <summary>
    /// Builds the certificates column by setting the header, the sort key and the cell template in
    /// that order, inside one start/end pair.
    /// </summary>
    private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_ef9fa43bdcae4f3a8747c103ecc1cdec(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_25b7926d98294adcafbb09ed9668f88a)
    {
        global::System.Windows.Controls.DataGridTemplateColumn @__gen__2CDBMCFYMGX5 = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(xamlContext_25b7926d98294adcafbb09ed9668f88a, new global::System.Windows.Controls.DataGridTemplateColumn());
        @__gen__2CDBMCFYMGX5.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Продано сертификатов шт.", () =>
        {
            return "Продано сертификатов шт.";
        });
        // СертификатовШтук matches the TextBox binding path, so the grid sorts on the same row
        // value the cell displays.
        @__gen__2CDBMCFYMGX5.SortMemberPath = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СертификатовШтук", () =>
        {
            return "СертификатовШтук";
        });
        global::System.Windows.DataTemplate @__gen__2O3BVVERKDVI;
        // The template is built under the column's start object, then assigned as CellTemplate
        // before the column's end object is written.
        @__gen__2O3BVVERKDVI = New_dataTemplate_5eb32b896bb0431a94f241f7532ccb38(xamlContext_25b7926d98294adcafbb09ed9668f88a);
        @__gen__2CDBMCFYMGX5.CellTemplate = @__gen__2O3BVVERKDVI;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_25b7926d98294adcafbb09ed9668f88a);
        return @__gen__2CDBMCFYMGX5;
    }
    
    /// <summary>
    /// Another "moneyConverter" lookup; like the others it only records the key, and the resource
    /// is fetched only when CallProvideValue is given this instance.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_a553b3de01dc41039645582adce09e4e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d487cc5cb7a94bd19c5a204d26fd35ba)
    {
        global::System.Windows.Markup.StaticResourceExtension @__gen__2A4EWIN5FU6V = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_d487cc5cb7a94bd19c5a204d26fd35ba, new global::System.Windows.Markup.StaticResourceExtension());
        @__gen__2A4EWIN5FU6V.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () =>
        {
            return "moneyConverter";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d487cc5cb7a94bd19c5a204d26fd35ba);
        return @__gen__2A4EWIN5FU6V;
    }
}
