/*
 * Builds part of the DirectorControl user interface for OpenSilver out of static factory methods
 * that call one another to form a tree of panels, links, text blocks, grid definitions and a data
 * grid column. Each method opens its object in the shared XamlContext, sets any properties, and
 * builds and attaches its children. It then closes the object and returns it. Children are built
 * between their parent's start and end calls, so they are opened and closed while the parent is
 * still open. The largest tree is a vertical panel for grid column 1 holding an image, text,
 * twelve links, more text and two horizontal link rows, one shown according to
 * ManagerControlsVisible. Property values are given both as markup text and as a lambda yielding
 * the same value, and styles and the converter come from static resources looked up by key.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using OpenSilver.Internal.Xaml;

    public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : global::OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>, global::OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>
    {
        /// <summary>
        /// Builds the link labelled "Перепечатать заказ". The horizontal row from
        /// New_stackPanel_13d5ac8f7dfb4695bc0441c5d9b01ba3 adds it as its eighth child. It
        /// registers connection id 19 and takes its style through
        /// New_staticResource_a2d69819e53849a594d3029b99d868b1.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton 
        New_hyperlinkButton_750d5b9df7e24a798c04f304d1f4bc39(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_80f36939c2314b228ef66367ef833621)
        {
            // The button is opened in the context before any property is set. It stays open until
            // the WriteEndObject call below, so the id registration and the resource lookup both
            // happen while it is the current object.
            global::System.Windows.Controls.HyperlinkButton @hyperlinkButton = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_80f36939c2314b228ef66367ef833621, new global::System.Windows.Controls.HyperlinkButton());
            // The literal text and the lambda both yield the same label. If the label changes,
            // change both so they stay equal.
            @hyperlinkButton.Content = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Перепечатать заказ", () => "Перепечатать заказ");

            // Id 19 ties this button to the component's connection handling. It is distinct from
            // ids 20 and 21 used by the other two links here, and renumbering it breaks whatever
            // is connected under 19.
            RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_80f36939c2314b228ef66367ef833621, 19, @hyperlinkButton);
            // The resource extension is built with the same context, so it is opened and closed
            // nested inside the still-open button.
            global::System.Windows.Markup.StaticResourceExtension 
            @staticResourceExtension = New_staticResource_a2d69819e53849a594d3029b99d868b1(xamlContext_80f36939c2314b228ef66367ef833621);
            // CallProvideValue resolves the resource key to a value. The cast throws
            // InvalidCastException if the resource under that key is not a Style.
            @hyperlinkButton.Style = (global::System.Windows.Style) RuntimeHelpers.CallProvideValue(xamlContext_80f36939c2314b228ef66367ef833621, @staticResourceExtension);
            // Each method pairs exactly one start with one end, so the context is back at the
            // caller's object when control returns to it.
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_80f36939c2314b228ef66367ef833621);
            return  @hyperlinkButton;
        }

        /// <summary>
        /// Creates a fresh extension keyed "СсылкаНаОтчет" for the validation link.
        /// New_staticResource_f511808b61ad433fb593594f0beda8f9 holds the same key for the users
        /// link, so both links resolve the same key through separate extension objects.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension 
        New_staticResource_7e399283590248f4b75d35199a091a2e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8bd3c1cabf8d40e285102f4700b8b6e0)
        {
            global::System.Windows.Markup.StaticResourceExtension @staticResourceExtension = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_8bd3c1cabf8d40e285102f4700b8b6e0, new global::System.Windows.Markup.StaticResourceExtension());
            @staticResourceExtension.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет");

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8bd3c1cabf8d40e285102f4700b8b6e0);
            return  @staticResourceExtension;
        }

        /// <summary>
        /// Builds the link labelled "Загрузить валидацию", the ninth and last child of the
        /// nine-link horizontal row. It is registered as connection id 20 and styled from the
        /// "СсылкаНаОтчет" resource.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton 
        New_hyperlinkButton_793d1484b0a843d5882feb04bf509cbc(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e26cf595f9644ba684f6f68c3968268b)
        {
            global::System.Windows.Controls.HyperlinkButton @hyperlinkButton = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_e26cf595f9644ba684f6f68c3968268b, new global::System.Windows.Controls.HyperlinkButton());
            @hyperlinkButton.Content = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Загрузить валидацию", () => "Загрузить валидацию");

            // Id 20 sits between the reprint link's 19 and the users link's 21, and each link
            // keeps its own number.
            RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_e26cf595f9644ba684f6f68c3968268b, 20, @hyperlinkButton);
            global::System.Windows.Markup.StaticResourceExtension 
            @staticResourceExtension = New_staticResource_7e399283590248f4b75d35199a091a2e(xamlContext_e26cf595f9644ba684f6f68c3968268b);
            @hyperlinkButton.Style = (global::System.Windows.Style) RuntimeHelpers.CallProvideValue(xamlContext_e26cf595f9644ba684f6f68c3968268b, @staticResourceExtension);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e26cf595f9644ba684f6f68c3968268b);
            return  @hyperlinkButton;
        }

        /// <summary>
        /// Builds a horizontal row of nine links whose visibility comes from the binding built by
        /// New_binding_2cbd6bad66084d07b5598efbf43ce006.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel 
        New_stackPanel_13d5ac8f7dfb4695bc0441c5d9b01ba3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c01b942168dd4910b4532d49c89fa18d)
        {
            global::System.Windows.Controls.StackPanel @stackPanel = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_c01b942168dd4910b4532d49c89fa18d, new global::System.Windows.Controls.StackPanel());
            // Horizontal orientation lays the children out left to right in the order they are
            // added below, so the Add sequence is the visual order.
            @stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;

            global::System.Windows.Data.Binding 
            @binding = New_binding_2cbd6bad66084d07b5598efbf43ce006(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            // The binding targets the panel's Visibility, so all nine links show or hide together
            // rather than one by one.
            global::System.Windows.Data.BindingOperations.SetBinding(@stackPanel, UIElement.VisibilityProperty, @binding);
            global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton = New_hyperlinkButton_870d34702cd84e4ead4775167e80d803(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_2 = New_hyperlinkButton_810d2393ad724bf79573cc9e4763b249(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_2); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_3 = New_hyperlinkButton_1261c205cd9e41fb8b36373698660afa(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_3); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_4 = New_hyperlinkButton_cd69225b78c84001b38e4df334ee7bf3(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_4); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_5 = New_hyperlinkButton_7a3344926e024d5ea49337273506d645(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_5); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_6 = New_hyperlinkButton_db922cffb2f24ff396ce767fcddac4bc(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_6); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_7 = New_hyperlinkButton_747ef7567ada4d639598f2b7265c053f(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            @stackPanel.Children.Add(@hyperlinkButton_7); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_8 = New_hyperlinkButton_750d5b9df7e24a798c04f304d1f4bc39(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            // The eighth and ninth children are the reprint and validation links built above,
            // carrying connection ids 19 and 20.
            @stackPanel.Children.Add(@hyperlinkButton_8); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_9 = New_hyperlinkButton_793d1484b0a843d5882feb04bf509cbc(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            // The panel is closed only after the last Add, so all nine children are nested inside
            // it in the context.
            @stackPanel.Children.Add(@hyperlinkButton_9); RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c01b942168dd4910b4532d49c89fa18d);
            return  @stackPanel;
        }

        /// <summary>
        /// Supplies the converter key used by the binding in
        /// New_binding_e83991bfd9f349eaa9cea1cfb0e01c4f.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension 
        New_staticResource_b3021e41e313406d9e769b3d1b761515(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8e83328a642c41269dfdbd09b16fa8d7)
        {
            global::System.Windows.Markup.StaticResourceExtension @staticResourceExtension = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_8e83328a642c41269dfdbd09b16fa8d7, new global::System.Windows.Markup.StaticResourceExtension());
            @staticResourceExtension.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "BooleanToVisibilityConverter", () => "BooleanToVisibilityConverter");

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8e83328a642c41269dfdbd09b16fa8d7);
            return  @staticResourceExtension;
        }

        /// <summary>
        /// Binds to ManagerControlsVisible with no Source set, so the path is read from the
        /// target's data context. The value passes through the converter found under the
        /// BooleanToVisibilityConverter key, and New_stackPanel_4d3e1b21b1024f2983c71022ae2eadb3
        /// applies the result to Visibility.
        /// </summary>
        private static global::System.Windows.Data.Binding 
        New_binding_e83991bfd9f349eaa9cea1cfb0e01c4f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1510662b30ad446d95f9798c2696d711)
        {
            global::System.Windows.Data.Binding @binding = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_1510662b30ad446d95f9798c2696d711, new global::System.Windows.Data.Binding());
            // XamlPath and Path carry the same property name. Both must change together if the
            // source property is renamed.
            @binding.XamlPath = "ManagerControlsVisible";
            @binding.Path = RuntimeHelpers.GetPropertyValue<PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "ManagerControlsVisible", () => new PropertyPath("ManagerControlsVisible"));

            global::System.Windows.Markup.StaticResourceExtension 
            @staticResourceExtension = New_staticResource_b3021e41e313406d9e769b3d1b761515(xamlContext_1510662b30ad446d95f9798c2696d711);
            // The cast requires the resource under that key to implement IValueConverter.
            // Otherwise InvalidCastException is thrown while the binding is being built.
            @binding.Converter = (global::System.Windows.Data.IValueConverter) RuntimeHelpers.CallProvideValue(xamlContext_1510662b30ad446d95f9798c2696d711, @staticResourceExtension);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1510662b30ad446d95f9798c2696d711);
            return  @binding;
        }

        /// <summary>
        /// A second, separate extension with key "СсылкаНаОтчет", used only by the "Мои
        /// пользователи" link.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension 
        New_staticResource_f511808b61ad433fb593594f0beda8f9(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_fd0cb6a84dcc4f5d9cae8fdb6a2c0b35)
        {
            global::System.Windows.Markup.StaticResourceExtension @staticResourceExtension = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_fd0cb6a84dcc4f5d9cae8fdb6a2c0b35, new global::System.Windows.Markup.StaticResourceExtension());
            @staticResourceExtension.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет");

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_fd0cb6a84dcc4f5d9cae8fdb6a2c0b35);
            return  @staticResourceExtension;
        }

        /// <summary>
        /// Builds the link "Мои пользователи", registered as connection id 21. It is the only child
        /// of the row whose visibility follows ManagerControlsVisible.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton 
        New_hyperlinkButton_9e7524f9a9424ae9b4240aa926d0bb69(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d25378fb7781498fb6bb4aec2788cc60)
        {
            global::System.Windows.Controls.HyperlinkButton @hyperlinkButton = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_d25378fb7781498fb6bb4aec2788cc60, new global::System.Windows.Controls.HyperlinkButton());
            @hyperlinkButton.Content = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Мои пользователи", () => "Мои пользователи");

            RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_d25378fb7781498fb6bb4aec2788cc60, 21, @hyperlinkButton);
            global::System.Windows.Markup.StaticResourceExtension 
            @staticResourceExtension = New_staticResource_f511808b61ad433fb593594f0beda8f9(xamlContext_d25378fb7781498fb6bb4aec2788cc60);
            // Same style key as the reprint-order area's validation link, so all three links
            // styled by "СсылкаНаОтчет" change look together when that resource changes.
            @hyperlinkButton.Style = (global::System.Windows.Style) RuntimeHelpers.CallProvideValue(xamlContext_d25378fb7781498fb6bb4aec2788cc60, @staticResourceExtension);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d25378fb7781498fb6bb4aec2788cc60);
            return  @hyperlinkButton;
        }

        /// <summary>
        /// Builds a horizontal row holding a single link, shown or hidden through the
        /// ManagerControlsVisible binding.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel 
        New_stackPanel_4d3e1b21b1024f2983c71022ae2eadb3(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_51a08445fdc34b0caff0ee838c5a1cc2)
        {
            global::System.Windows.Controls.StackPanel @stackPanel = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_51a08445fdc34b0caff0ee838c5a1cc2, new global::System.Windows.Controls.StackPanel());
            @stackPanel.Orientation = global::System.Windows.Controls.Orientation.Horizontal;

            global::System.Windows.Data.Binding 
            @binding = New_binding_e83991bfd9f349eaa9cea1cfb0e01c4f(xamlContext_51a08445fdc34b0caff0ee838c5a1cc2);
            // The binding sits on the panel rather than on the link, so the row hides as one unit.
            // When the converted value is Collapsed, the panel takes no space in its vertical
            // parent.
            global::System.Windows.Data.BindingOperations.SetBinding(@stackPanel, UIElement.VisibilityProperty, @binding);
            global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton = New_hyperlinkButton_9e7524f9a9424ae9b4240aa926d0bb69(xamlContext_51a08445fdc34b0caff0ee838c5a1cc2);
            // The row has only one child, so closing it right after this Add ends its contents.
            @stackPanel.Children.Add(@hyperlinkButton); RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_51a08445fdc34b0caff0ee838c5a1cc2);
            return  @stackPanel;
        }

        /// <summary>
        /// Builds a vertical panel for grid column 1. It stacks, top to bottom, an image, a text
        /// block, twelve links, a second text block, the nine-link row and the single-link manager
        /// row.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel 
        New_stackPanel_22fbc5f337fd400db08959a61b9f082f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ede2f467e7234dd68c114e23318d5450)
        {
            global::System.Windows.Controls.StackPanel @stackPanel = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_ede2f467e7234dd68c114e23318d5450, new global::System.Windows.Controls.StackPanel());
            // Margin "10,0,10,10" reads left, top, right, bottom: 10 units on the left, none on
            // top, 10 on the right and 10 below.
            @stackPanel.Margin = RuntimeHelpers.GetPropertyValue<Thickness>(typeof(global::System.Windows.Controls.StackPanel), "Margin", "10,0,10,10", () => new Thickness(10, 0, 10, 10));

            // Column indexes are zero-based, so 1 is the second column of the enclosing Grid. The
            // attached value has an effect only when this panel's parent is a Grid.
            global::System.Windows.Controls.Grid.
            SetColumn(@stackPanel, 1);
            // No Orientation is set on this panel, so it keeps StackPanel's default vertical
            // stacking. The image added first sits at the top.
            global::System.Windows.Controls.Image 
            @image = New_image_638d4fb555ae4b0c97cd308535750480(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@image); global::System.Windows.Controls.TextBlock 
            @textBlock = New_textBlock_6e988dcd7b76410c8353f77197424f1b(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@textBlock); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton = New_hyperlinkButton_9518fe1776604654a4389d5f63b065e7(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_2 = New_hyperlinkButton_e9efaa2bb926457792fd24db52ca4091(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_2); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_3 = New_hyperlinkButton_ce85130f730347b3bfcd7e7cf46b4dfa(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_3); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_4 = New_hyperlinkButton_e2347ed6faf74e14a9826d57dabdf162(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_4); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_5 = New_hyperlinkButton_b8f3d855a8b64bc797a431e401253e38(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_5); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_6 = New_hyperlinkButton_fa311b331f31461fbba58034f7a4d9aa(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_6); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_7 = New_hyperlinkButton_bda4915fbc6e4ed6820a545bcb0e7939(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_7); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_8 = New_hyperlinkButton_256e9062b9a84a569cdf2c1f8eb745c9(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_8); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_9 = New_hyperlinkButton_48fd4d4934f34fb89079dd644528889a(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_9); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_10 = New_hyperlinkButton_6976a87ed2994554bb0b9b54d8146fbc(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_10); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_11 = New_hyperlinkButton_700608b81b094198b0e1f5f3603cc3bb(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_11); global::System.Windows.Controls.HyperlinkButton 
            @hyperlinkButton_12 = New_hyperlinkButton_2a4cf139fa5c4b078b5546369782a841(xamlContext_ede2f467e7234dd68c114e23318d5450);
            @stackPanel.Children.Add(@hyperlinkButton_12); global::System.Windows.Controls.TextBlock 
            @textBlock_2 = New_textBlock_3fd715cc5a6d40ec9aa19011e583d9d9(xamlContext_ede2f467e7234dd68c114e23318d5450);
            // The second text block sits between the twelve single links above and the two link
            // rows below.
            @stackPanel.Children.Add(@textBlock_2); global::System.Windows.Controls.StackPanel 
            @stackPanel_2 = New_stackPanel_13d5ac8f7dfb4695bc0441c5d9b01ba3(xamlContext_ede2f467e7234dd68c114e23318d5450);
            // The nine-link row carries its own visibility binding, independent of the manager row
            // added after it.
            @stackPanel.Children.Add(@stackPanel_2); global::System.Windows.Controls.StackPanel 
            @stackPanel_3 = New_stackPanel_4d3e1b21b1024f2983c71022ae2eadb3(xamlContext_ede2f467e7234dd68c114e23318d5450);
            // The manager row is added last, so it is the bottom entry. When it is collapsed, the
            // nine-link row becomes the last visible child.
            @stackPanel.Children.Add(@stackPanel_3); RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ede2f467e7234dd68c114e23318d5450);
            return  @stackPanel;
        }

        /// <summary>
        /// Supplies resource key "НазваниеОтчета" for the style of the text block built in
        /// New_textBlock_ff74beb46bf341aab82f2bdaf56df747.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension 
        New_staticResource_fc063926e94d4b53bfd46ba9dbdbd79e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7be9b8f718a441a4b1601a3edb6661bc)
        {
            global::System.Windows.Markup.StaticResourceExtension @staticResourceExtension = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_7be9b8f718a441a4b1601a3edb6661bc, new global::System.Windows.Markup.StaticResourceExtension());
            @staticResourceExtension.ResourceKey = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "НазваниеОтчета", () => "НазваниеОтчета");

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_7be9b8f718a441a4b1601a3edb6661bc);
            return  @staticResourceExtension;
        }

        /// <summary>
        /// Builds a text block reading "По мероприятиям", styled from the "НазваниеОтчета"
        /// resource.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock 
        New_textBlock_ff74beb46bf341aab82f2bdaf56df747(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a30acefabbd640a491645051175de6d3)
        {
            global::System.Windows.Controls.TextBlock @textBlock = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_a30acefabbd640a491645051175de6d3, new global::System.Windows.Controls.TextBlock());
            // The literal and the lambda hold the same text and must be kept equal.
            @textBlock.Text = RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "По мероприятиям", () => "По мероприятиям");

            global::System.Windows.Markup.StaticResourceExtension 
            @staticResourceExtension = New_staticResource_fc063926e94d4b53bfd46ba9dbdbd79e(xamlContext_a30acefabbd640a491645051175de6d3);
            // The resolved resource must be a Style, or the cast throws before the text block is
            // closed.
            @textBlock.Style = (global::System.Windows.Style) RuntimeHelpers.CallProvideValue(xamlContext_a30acefabbd640a491645051175de6d3, @staticResourceExtension);
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a30acefabbd640a491645051175de6d3);
            return  @textBlock;
        }

        /// <summary>
        /// Builds a star-sized column with weight 1.
        /// </summary>
        private static global::System.Windows.Controls.ColumnDefinition 
        New_columnDefinition_ad4d62b2d6d046b3ac428d90599c08cf(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_716c9c222214462ab8ede0c376dec3da)
        {
            global::System.Windows.Controls.ColumnDefinition @columnDefinition = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_716c9c222214462ab8ede0c376dec3da, new global::System.Windows.Controls.ColumnDefinition());
            // If this column and the 0-weight column from
            // New_columnDefinition_c3a51e09e35c4b8e8d9c1ae4ef03cac7 share one grid, star space
            // splits 1/(1+0). This column then takes all of it, for example 800 of 800 remaining
            // pixels.
            @columnDefinition.Width = RuntimeHelpers.GetPropertyValue<GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "1.0*", () => new GridLength(1, GridUnitType.Star));

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_716c9c222214462ab8ede0c376dec3da);
            return  @columnDefinition;
        }

        private static global::System.Windows.Controls.ColumnDefinition 
        New_columnDefinition_c3a51e09e35c4b8e8d9c1ae4ef03cac7(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d898eedf3ed945988b23d8b064e43a33)
        {
            global::System.Windows.Controls.ColumnDefinition @columnDefinition = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_d898eedf3ed945988b23d8b064e43a33, new global::System.Windows.Controls.ColumnDefinition());
            // A star weight of 0 earns no share of star space: 0/(1+0) of 800 pixels is 0, so the
            // column gets no width from the star split.
            @columnDefinition.Width = RuntimeHelpers.GetPropertyValue<GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "0.0*", () => new GridLength(0, GridUnitType.Star));

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d898eedf3ed945988b23d8b064e43a33);
            return  @columnDefinition;
        }

        /// <summary>
        /// Builds a row with no Height set, which keeps the default of one star and shares leftover
        /// height with other star rows.
        /// </summary>
        private static global::System.Windows.Controls.RowDefinition 
        New_rowDefinition_bcca858558a64f3fb160a0ecc8982b53(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_af421e29b08e44fd972f98272fde33bc)
        {
            global::System.Windows.Controls.RowDefinition @rowDefinition = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(xamlContext_af421e29b08e44fd972f98272fde33bc, new global::System.Windows.Controls.RowDefinition());
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_af421e29b08e44fd972f98272fde33bc);
            return  @rowDefinition;
        }

        private static global::System.Windows.Controls.RowDefinition 
        New_rowDefinition_253d26f600b049d299e4f671de71ee04(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e78852b0d7a3472a986b8930548e988e)
        {
            global::System.Windows.Controls.RowDefinition @rowDefinition = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(xamlContext_e78852b0d7a3472a986b8930548e988e, new global::System.Windows.Controls.RowDefinition());
            // Auto sizes the row to the height of its content. The 1 passed with GridUnitType.Auto
            // is not used as a size.
            @rowDefinition.Height = RuntimeHelpers.GetPropertyValue<GridLength>(typeof(global::System.Windows.Controls.RowDefinition), "Height", "Auto", () => new GridLength(1, GridUnitType.Auto));

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e78852b0d7a3472a986b8930548e988e);
            return  @rowDefinition;
        }

        /// <summary>
        /// Binds to НазваниеМероприятия with no Source. Used as a column binding, it resolves
        /// against each row's item.
        /// </summary>
        private static global::System.Windows.Data.Binding 
        New_binding_0605358c69094943a881f26f2e0b68eb(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_3d532b3a57b346c2873b97bcaef04adc)
        {
            global::System.Windows.Data.Binding @binding = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_3d532b3a57b346c2873b97bcaef04adc, new global::System.Windows.Data.Binding());
            // XamlPath and Path repeat the same name, so a rename must update both.
            @binding.XamlPath = "НазваниеМероприятия";
            @binding.Path = RuntimeHelpers.GetPropertyValue<PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "НазваниеМероприятия", () => new PropertyPath("НазваниеМероприятия"));

            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_3d532b3a57b346c2873b97bcaef04adc);
            return  @binding;
        }

        /// <summary>
        /// Builds a text column headed "Мероприятие" that shows the НазваниеМероприятия value of
        /// each row.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTextColumn 
        New_dataGridTextColumn_fd04c7a0aaef479b98f79711b69a5ff7(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1236a323bc16490c9d0f5f1b5a5647aa)
        {
            global::System.Windows.Controls.DataGridTextColumn @dataGridTextColumn = RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTextColumn>(xamlContext_1236a323bc16490c9d0f5f1b5a5647aa, new global::System.Windows.Controls.DataGridTextColumn());
            @dataGridTextColumn.Header = RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTextColumn), "Header", "Мероприятие", () => "Мероприятие");
            // "0.6*" is a star weight. Alongside a 0.4* column, this one gets 0.6/(0.6+0.4), or
            // 60%, of the star width: 600 of 1000 pixels. ConvertFromInvariantString parses the
            // decimal point the same way in every culture.
            @dataGridTextColumn.Width = RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGridTextColumn), "Width", "0.6*", () => RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.6*"));

            global::System.Windows.Data.Binding 
            @binding = New_binding_0605358c69094943a881f26f2e0b68eb(xamlContext_1236a323bc16490c9d0f5f1b5a5647aa);
            // The binding is assigned to the column's Binding property instead of through
            // SetBinding. The column applies it to the cell it makes for each row.
            @dataGridTextColumn.Binding = @binding;
            RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1236a323bc16490c9d0f5f1b5a5647aa);
            return  @dataGridTextColumn;
        }
    }
