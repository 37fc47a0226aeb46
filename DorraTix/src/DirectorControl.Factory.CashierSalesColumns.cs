#pragma warning disable 1591

    
    
    public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : OpenSilver.Internal.Xaml.IXamlComponentFactory<DorraTix.UI.DirectorControl> , OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>
    {


#pragma warning disable 0162

        /// <summary>
        /// Builds a grid row whose height is Auto, so the row sizes to its content.
        /// </summary>
        private static global::System.Windows.Controls.RowDefinition New_rowDefinition_97149b08e46d42cf90e5d077a017400d(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ae7300e60b42430bb1348ba5b4825dfd)
        {
            // Every builder opens its object on the context here and closes it with WriteEndObject
            // before returning; nested builders run in between, so the calls stay paired.
            global::System.Windows.Controls.RowDefinition obj_83f402198a2c44ffabe2a2c6538112a7 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(
                xamlContext_ae7300e60b42430bb1348ba5b4825dfd,
                new global::System.Windows.Controls.RowDefinition());

            // Property: RowDefinition.Height
            obj_83f402198a2c44ffabe2a2c6538112a7.Height = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.RowDefinition), "Height", "Auto", () =>
            {
                global::System.Windows.GridLength value_97661729ebb74e4eba9e61ac5bf79888;
                // With GridUnitType.Auto the 1.0 is not used as a size. The string "Auto" above
                // and this value must describe the same height.
                value_97661729ebb74e4eba9e61ac5bf79888 = new global::System.Windows.GridLength(1.0, global::System.Windows.GridUnitType.Auto);
                return value_97661729ebb74e4eba9e61ac5bf79888;
            });

            // Closes the row opened at the start of this method.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ae7300e60b42430bb1348ba5b4825dfd);

            return obj_83f402198a2c44ffabe2a2c6538112a7;
        }

        /// <summary>
        /// Binding for the cashier column's text, read from НазваниеТочки on each row item.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_54c38cbe488c45e782160310220c4886(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7b33afd90ec84a5bbbfb3f81b57d7523)
        {
            global::System.Windows.Data.Binding temp_25f563b63cce4bb0960a7af4daa70141 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(
                xamlContext_7b33afd90ec84a5bbbfb3f81b57d7523,
                new global::System.Windows.Data.Binding());

            // Property: Binding.Path
            temp_25f563b63cce4bb0960a7af4daa70141.XamlPath = "НазваниеТочки";
            // XamlPath and Path carry the same property name; a rename must change both and the
            // literal passed here.
            temp_25f563b63cce4bb0960a7af4daa70141.Path = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "НазваниеТочки", () =>
            {
                global::System.Windows.PropertyPath value_d641bae99c9c4077ba610dd9b2d361b2;
                value_d641bae99c9c4077ba610dd9b2d361b2 = new global::System.Windows.PropertyPath("НазваниеТочки");
                return value_d641bae99c9c4077ba610dd9b2d361b2;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_7b33afd90ec84a5bbbfb3f81b57d7523);

            return temp_25f563b63cce4bb0960a7af4daa70141;
        }

        /// <summary>
        /// Text column headed "Касса" showing the point-of-sale name.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTextColumn New_dataGridTextColumn_9cd5a2be19384e2787e3c31af3e01bb4(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_02f0b51d4fed4b769925d3a34e3e1bc3)
        {
            global::System.Windows.Controls.DataGridTextColumn obj_362d957e24b14e3fae381bb8f775b112 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTextColumn>(
                xamlContext_02f0b51d4fed4b769925d3a34e3e1bc3,
                new global::System.Windows.Controls.DataGridTextColumn());

            // Property: DataGridTextColumn.Header
            ((global::System.Windows.Controls.DataGridColumn)(obj_362d957e24b14e3fae381bb8f775b112)).Header = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTextColumn), "Header", "Касса", () =>
            {
                object value_5fc9902138fb4b2c848bf05bbad9cffa;
                value_5fc9902138fb4b2c848bf05bbad9cffa = "Касса";
                return value_5fc9902138fb4b2c848bf05bbad9cffa;
            });

            // Property: DataGridTextColumn.Width
            ((global::System.Windows.Controls.DataGridColumn)(obj_362d957e24b14e3fae381bb8f775b112)).Width = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Controls.DataGridLength>(typeof(global::System.Windows.Controls.DataGridTextColumn), "Width", "0.3*", () =>
            {
                global::System.Windows.Controls.DataGridLength value_d90ae7c9b3c84e32954c8e1d670b3e20;
                // A star width takes a share of the space left after fixed and auto columns.
                // Example: next to one other column at 0.7*, this one gets 0.3 / (0.3 + 0.7) = 30%
                // of the remainder.
                value_d90ae7c9b3c84e32954c8e1d670b3e20 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.ConvertFromInvariantString<global::System.Windows.Controls.DataGridLength>("0.3*");
                return value_d90ae7c9b3c84e32954c8e1d670b3e20;
            });

            // Property: DataGridTextColumn.Binding
            global::System.Windows.Data.Binding temp_a4997a80c0f742dc93f7d00aaed32f11 = New_binding_54c38cbe488c45e782160310220c4886(xamlContext_02f0b51d4fed4b769925d3a34e3e1bc3);
            ((global::System.Windows.Controls.DataGridBoundColumn)(obj_362d957e24b14e3fae381bb8f775b112)).Binding = temp_a4997a80c0f742dc93f7d00aaed32f11;

            // The binding is attached before the column is closed, so the column leaves this
            // method complete.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_02f0b51d4fed4b769925d3a34e3e1bc3);

            return obj_362d957e24b14e3fae381bb8f775b112;
        }

        /// <summary>
        /// Binding for the ticket count shown in the "Продажи шт." cells.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_aa1b20f6bb054e9ea8db2d1d8b355242(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_dd322e29302747c8ab2a85e4507e5a51)
        {
            global::System.Windows.Data.Binding temp_35e4e64afe25495eacdca9aff94c67dc = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(
                xamlContext_dd322e29302747c8ab2a85e4507e5a51,
                new global::System.Windows.Data.Binding());

            // Property: Binding.Path
            temp_35e4e64afe25495eacdca9aff94c67dc.XamlPath = "КоличествоБилетов";
            // Must stay equal to the SortMemberPath of that column, or sorting would order rows by
            // a different value than the one shown.
            temp_35e4e64afe25495eacdca9aff94c67dc.Path = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "КоличествоБилетов", () =>
            {
                global::System.Windows.PropertyPath value_fbd24e0198414d109b81f60dee5cf544;
                value_fbd24e0198414d109b81f60dee5cf544 = new global::System.Windows.PropertyPath("КоличествоБилетов");
                return value_fbd24e0198414d109b81f60dee5cf544;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_dd322e29302747c8ab2a85e4507e5a51);

            return temp_35e4e64afe25495eacdca9aff94c67dc;
        }

        /// <summary>
        /// Style lookup by key ТекстДляКопирования; the key has to resolve from the resources in
        /// scope when a cell is built.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_dffd3732a52c4c4399b82c79f50801ed(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e36e28ac5576430fb440edfc44bd7c06)
        {
            global::System.Windows.Markup.StaticResourceExtension obj_cd9d5126bbd84c469654b43f32fc3f74 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(
                xamlContext_e36e28ac5576430fb440edfc44bd7c06,
                new global::System.Windows.Markup.StaticResourceExtension());

            // Property: StaticResourceExtension.ResourceKey
            obj_cd9d5126bbd84c469654b43f32fc3f74.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () =>
            {
                string value_8fe636b86c19461ba963308bf6f46cb9;
                value_8fe636b86c19461ba963308bf6f46cb9 = "ТекстДляКопирования";
                return value_8fe636b86c19461ba963308bf6f46cb9;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e36e28ac5576430fb440edfc44bd7c06);

            return obj_cd9d5126bbd84c469654b43f32fc3f74;
        }

        /// <summary>
        /// Builds the bold text box that shows a row's ticket count inside the cell template.
        /// </summary>
        private static global::System.Windows.Controls.TextBox New_textBox_a8d9603921b5418aa83bd80a65da3ba0(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_92a11b5ce70c428694c229016cee8648)
        {
            global::System.Windows.Controls.TextBox obj_287335ba05244a2bbc77c3bf0f06b086 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(
                xamlContext_92a11b5ce70c428694c229016cee8648,
                new global::System.Windows.Controls.TextBox());

            // Ties the text box to the template it is built for; it is made per cell, not once.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_92a11b5ce70c428694c229016cee8648, obj_287335ba05244a2bbc77c3bf0f06b086);

            // Property: TextBox.FontWeight
            ((global::System.Windows.Controls.Control)(obj_287335ba05244a2bbc77c3bf0f06b086)).FontWeight = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () =>
            {
                global::System.Windows.FontWeight value_98baf800444c4c408cd2cc0eab1db658;
                value_98baf800444c4c408cd2cc0eab1db658 = global::System.Windows.FontWeights.Bold;
                return value_98baf800444c4c408cd2cc0eab1db658;
            });

            // A new Binding object is created for each text box, so cells never share one binding
            // instance.
            global::System.Windows.Data.Binding temp_80a70804e3544c06a1a85334cd6d454b = New_binding_aa1b20f6bb054e9ea8db2d1d8b355242(xamlContext_92a11b5ce70c428694c229016cee8648);
            // Set through BindingOperations on TextProperty, so the text follows the row item the
            // cell is bound to.
            global::System.Windows.Data.BindingOperations.SetBinding(((global::System.Windows.DependencyObject)(obj_287335ba05244a2bbc77c3bf0f06b086)), global::System.Windows.Controls.TextBox.TextProperty, temp_80a70804e3544c06a1a85334cd6d454b);

            // The resolved resource is cast to Style, so a resource of any other type under this
            // key throws InvalidCastException.
            global::System.Windows.Markup.StaticResourceExtension temp_5ef35a374fcb42fcae198df9cf53a854 = New_staticResource_dffd3732a52c4c4399b82c79f50801ed(xamlContext_92a11b5ce70c428694c229016cee8648);
            ((global::System.Windows.FrameworkElement)(obj_287335ba05244a2bbc77c3bf0f06b086)).Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue(xamlContext_92a11b5ce70c428694c229016cee8648, temp_5ef35a374fcb42fcae198df9cf53a854);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_92a11b5ce70c428694c229016cee8648);

            return obj_287335ba05244a2bbc77c3bf0f06b086;
        }

        /// <summary>
        /// A horizontal, centered panel holding the count text box; one is built per cell.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel New_stackPanel_92d98b13ebd5481a80dcb34eafa47a35(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d739f772a149437e9d83086d74c1a096)
        {
            global::System.Windows.Controls.StackPanel obj_f0404956a4c34d879a3f2d74a26dab3f = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(
                xamlContext_d739f772a149437e9d83086d74c1a096,
                new global::System.Windows.Controls.StackPanel());

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_d739f772a149437e9d83086d74c1a096, obj_f0404956a4c34d879a3f2d74a26dab3f);

            // Property: StackPanel.Orientation
            obj_f0404956a4c34d879a3f2d74a26dab3f.Orientation = global::System.Windows.Controls.Orientation.Horizontal;

            // Property: StackPanel.HorizontalAlignment
            ((global::System.Windows.FrameworkElement)(obj_f0404956a4c34d879a3f2d74a26dab3f)).HorizontalAlignment = global::System.Windows.HorizontalAlignment.Center;

            // The only child, so the count is centered in its cell.
            global::System.Windows.Controls.TextBox temp_b1ab7196ddcf4693863252187c8b0a35 = New_textBox_a8d9603921b5418aa83bd80a65da3ba0(xamlContext_d739f772a149437e9d83086d74c1a096);
            ((global::System.Collections.IList)(((global::System.Windows.Controls.Panel)(obj_f0404956a4c34d879a3f2d74a26dab3f)).Children)).Add(temp_b1ab7196ddcf4693863252187c8b0a35);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d739f772a149437e9d83086d74c1a096);

            return obj_f0404956a4c34d879a3f2d74a26dab3f;
        }

        /// <summary>
        /// The template owner argument is not used; each call returns a new panel from the context.
        /// </summary>
        private static global::System.Windows.IFrameworkElement Create_dataTemplate_f7792f30f2594e2fac00a913ac24590e(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_f7792f30f2594e2fac00a913ac24590e, OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8354e297615f47d19aa9ffd37f573ab7)
        {
            return New_stackPanel_92d98b13ebd5481a80dcb34eafa47a35(xamlContext_8354e297615f47d19aa9ffd37f573ab7);
        }

        /// <summary>
        /// Cell template for "Продажи шт.".
        /// </summary>
        private static global::System.Windows.DataTemplate New_dataTemplate_f7792f30f2594e2fac00a913ac24590e(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b5d63619f3174f67bf4898b4c99279f6)
        {
            global::System.Windows.DataTemplate obj_48dc763cffa3425ea1b43237662cf923 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(
                xamlContext_b5d63619f3174f67bf4898b4c99279f6,
                new global::System.Windows.DataTemplate());

            // Stores the content factory rather than a built tree, so each realized cell gets its
            // own panel and text box.
            OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(obj_48dc763cffa3425ea1b43237662cf923, xamlContext_b5d63619f3174f67bf4898b4c99279f6, Create_dataTemplate_f7792f30f2594e2fac00a913ac24590e);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b5d63619f3174f67bf4898b4c99279f6);

            return obj_48dc763cffa3425ea1b43237662cf923;
        }

        /// <summary>
        /// Template column "Продажи шт.". A template column has no Binding of its own, so
        /// SortMemberPath is what lets it be sorted.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_b166cdeb357d467e89b17302d07ca977(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a4cd2863af714806bc33b199ff68e454)
        {
            global::System.Windows.Controls.DataGridTemplateColumn obj_dddddc6bdc0d4681844f01ee8ab73925 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(
                xamlContext_a4cd2863af714806bc33b199ff68e454,
                new global::System.Windows.Controls.DataGridTemplateColumn());

            // Property: DataGridTemplateColumn.Header
            ((global::System.Windows.Controls.DataGridColumn)(obj_dddddc6bdc0d4681844f01ee8ab73925)).Header = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Продажи шт.", () =>
            {
                object value_e6b294f6f529452e9b94350b1fb869ac;
                value_e6b294f6f529452e9b94350b1fb869ac = "Продажи шт.";
                return value_e6b294f6f529452e9b94350b1fb869ac;
            });

            // Property: DataGridTemplateColumn.SortMemberPath
            ((global::System.Windows.Controls.DataGridColumn)(obj_dddddc6bdc0d4681844f01ee8ab73925)).SortMemberPath = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "КоличествоБилетов", () =>
            {
                string value_6879dd166f35465892cc6b3c7c82c0b7;
                value_6879dd166f35465892cc6b3c7c82c0b7 = "КоличествоБилетов";
                return value_6879dd166f35465892cc6b3c7c82c0b7;
            });

            // Built and assigned before the column is closed.
            global::System.Windows.DataTemplate temp_801f1109c0d1404a8bd9e2645c692f19 = New_dataTemplate_f7792f30f2594e2fac00a913ac24590e(xamlContext_a4cd2863af714806bc33b199ff68e454);
            obj_dddddc6bdc0d4681844f01ee8ab73925.CellTemplate = temp_801f1109c0d1404a8bd9e2645c692f19;

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a4cd2863af714806bc33b199ff68e454);

            return obj_dddddc6bdc0d4681844f01ee8ab73925;
        }

        /// <summary>
        /// Resolves the converter stored under the key moneyConverter.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_447bbefd62004a77bab7b5a143590fa4(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a047b7bda47e4b4c89d2196684174dac)
        {
            global::System.Windows.Markup.StaticResourceExtension obj_4c78ee7b563343ccab2cc96958471fa5 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(
                xamlContext_a047b7bda47e4b4c89d2196684174dac,
                new global::System.Windows.Markup.StaticResourceExtension());

            // Property: StaticResourceExtension.ResourceKey
            obj_4c78ee7b563343ccab2cc96958471fa5.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "moneyConverter", () =>
            {
                string value_f5faf20c293c43da8c6b73325d230a23;
                value_f5faf20c293c43da8c6b73325d230a23 = "moneyConverter";
                return value_f5faf20c293c43da8c6b73325d230a23;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a047b7bda47e4b4c89d2196684174dac);

            return obj_4c78ee7b563343ccab2cc96958471fa5;
        }

        /// <summary>
        /// Binding for the sales sum, passed through moneyConverter before display.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_112868bbbcf74cf985b6e7f1a24ddde1(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1cd4e12791104ad89a572236f3abf520)
        {
            global::System.Windows.Data.Binding extensionTempVar_6ed476c174d94ddd8d68ff17fd416ea6_a2fd7449960a4326a782404499f66f84 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(
                xamlContext_1cd4e12791104ad89a572236f3abf520,
                new global::System.Windows.Data.Binding());

            // Property: Binding.Path
            extensionTempVar_6ed476c174d94ddd8d68ff17fd416ea6_a2fd7449960a4326a782404499f66f84.XamlPath = "СуммаПродаж";
            extensionTempVar_6ed476c174d94ddd8d68ff17fd416ea6_a2fd7449960a4326a782404499f66f84.Path = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "СуммаПродаж", () =>
            {
                global::System.Windows.PropertyPath value_bcc7277d16024b3aafb39750795ebde7;
                value_bcc7277d16024b3aafb39750795ebde7 = new global::System.Windows.PropertyPath("СуммаПродаж");
                return value_bcc7277d16024b3aafb39750795ebde7;
            });

            // Property: Binding.Converter
            global::System.Windows.Markup.StaticResourceExtension temp_01cad1b74a704930a80ed68a2174d99a = New_staticResource_447bbefd62004a77bab7b5a143590fa4(xamlContext_1cd4e12791104ad89a572236f3abf520);
            // The resource is cast to IValueConverter, so a moneyConverter of another type throws
            // InvalidCastException.
            extensionTempVar_6ed476c174d94ddd8d68ff17fd416ea6_a2fd7449960a4326a782404499f66f84.Converter = (global::System.Windows.Data.IValueConverter)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue(xamlContext_1cd4e12791104ad89a572236f3abf520, temp_01cad1b74a704930a80ed68a2174d99a);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1cd4e12791104ad89a572236f3abf520);

            return extensionTempVar_6ed476c174d94ddd8d68ff17fd416ea6_a2fd7449960a4326a782404499f66f84;
        }

        /// <summary>
        /// Same style key as the count text box, so both columns render their value the same way.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_bae0e98d6d94408c843eff32b722466e(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_6f73d3d87e8241c0a5bef86639146fb0)
        {
            global::System.Windows.Markup.StaticResourceExtension obj_2508fd0b5ea04a97a35a63e92e5b2194 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(
                xamlContext_6f73d3d87e8241c0a5bef86639146fb0,
                new global::System.Windows.Markup.StaticResourceExtension());

            // Property: StaticResourceExtension.ResourceKey
            obj_2508fd0b5ea04a97a35a63e92e5b2194.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () =>
            {
                string value_25c62e6338ef49a6a60a6fc04b4c869c;
                value_25c62e6338ef49a6a60a6fc04b4c869c = "ТекстДляКопирования";
                return value_25c62e6338ef49a6a60a6fc04b4c869c;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_6f73d3d87e8241c0a5bef86639146fb0);

            return obj_2508fd0b5ea04a97a35a63e92e5b2194;
        }

        /// <summary>
        /// Bold text box showing a row's sales sum through moneyConverter.
        /// </summary>
        private static global::System.Windows.Controls.TextBox New_textBox_55393806759047b0aaea72ba10383583(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_50e2f39b89d0401198c130a87004303a)
        {
            global::System.Windows.Controls.TextBox obj_89611c7300d04e13a49df31471c3f44d = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(
                xamlContext_50e2f39b89d0401198c130a87004303a,
                new global::System.Windows.Controls.TextBox());

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_50e2f39b89d0401198c130a87004303a, obj_89611c7300d04e13a49df31471c3f44d);

            // Property: TextBox.FontWeight
            ((global::System.Windows.Controls.Control)(obj_89611c7300d04e13a49df31471c3f44d)).FontWeight = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () =>
            {
                global::System.Windows.FontWeight value_f7861bebf73d46ca9f3989bf408eee9b;
                value_f7861bebf73d46ca9f3989bf408eee9b = global::System.Windows.FontWeights.Bold;
                return value_f7861bebf73d46ca9f3989bf408eee9b;
            });

            // The binding carries the converter, so the text box shows converted text while the
            // row keeps the raw СуммаПродаж.
            global::System.Windows.Data.Binding temp_386511a8ab004960989e13301a505c64 = New_binding_112868bbbcf74cf985b6e7f1a24ddde1(xamlContext_50e2f39b89d0401198c130a87004303a);
            global::System.Windows.Data.BindingOperations.SetBinding(((global::System.Windows.DependencyObject)(obj_89611c7300d04e13a49df31471c3f44d)), global::System.Windows.Controls.TextBox.TextProperty, temp_386511a8ab004960989e13301a505c64);

            global::System.Windows.Markup.StaticResourceExtension temp_20bf461804ee40b78bd4a8e1adf235c2 = New_staticResource_bae0e98d6d94408c843eff32b722466e(xamlContext_50e2f39b89d0401198c130a87004303a);
            ((global::System.Windows.FrameworkElement)(obj_89611c7300d04e13a49df31471c3f44d)).Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue(xamlContext_50e2f39b89d0401198c130a87004303a, temp_20bf461804ee40b78bd4a8e1adf235c2);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_50e2f39b89d0401198c130a87004303a);

            return obj_89611c7300d04e13a49df31471c3f44d;
        }

        /// <summary>
        /// Style lookup by key Текст for the text block that follows the sum.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_c8912c2eacad4fadb5142fe3467f25a7(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_49ed4a0b0ac445039777e645b7b7c5a1)
        {
            global::System.Windows.Markup.StaticResourceExtension obj_4d989d903dd0401a9c421a8ad40588ec = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(
                xamlContext_49ed4a0b0ac445039777e645b7b7c5a1,
                new global::System.Windows.Markup.StaticResourceExtension());

            // Property: StaticResourceExtension.ResourceKey
            obj_4d989d903dd0401a9c421a8ad40588ec.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () =>
            {
                string value_0f424ca4d5d54b51abfdf208c45527a2;
                value_0f424ca4d5d54b51abfdf208c45527a2 = "Текст";
                return value_0f424ca4d5d54b51abfdf208c45527a2;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_49ed4a0b0ac445039777e645b7b7c5a1);

            return obj_4d989d903dd0401a9c421a8ad40588ec;
        }

        /// <summary>
        /// A text block styled with Текст, placed after the sum in the same panel.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock New_textBlock_322caa909fdb4c9a94b058cd17186bf4(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a)
        {
            global::System.Windows.Controls.TextBlock obj_87c42c6c131d42caaa6ef5a5ae36c503 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(
                xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a,
                new global::System.Windows.Controls.TextBlock());

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a, obj_87c42c6c131d42caaa6ef5a5ae36c503);

            // Property: TextBlock.Text
            obj_87c42c6c131d42caaa6ef5a5ae36c503.Text = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "", () =>
            {
                string value_13ca3e64fd1d47378f0738e4a9f9bd58;
                value_13ca3e64fd1d47378f0738e4a9f9bd58 = "";
                return value_13ca3e64fd1d47378f0738e4a9f9bd58;
            });

            global::System.Windows.Markup.StaticResourceExtension temp_85e938a65a55468bbce63e9b23e863af = New_staticResource_c8912c2eacad4fadb5142fe3467f25a7(xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a);
            ((global::System.Windows.FrameworkElement)(obj_87c42c6c131d42caaa6ef5a5ae36c503)).Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue(xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a, temp_85e938a65a55468bbce63e9b23e863af);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_cb93dfcbc0874fd3a52f078bd38e9c2a);

            return obj_87c42c6c131d42caaa6ef5a5ae36c503;
        }

        /// <summary>
        /// Horizontal, centered panel with two children; their order sets what appears left and
        /// right.
        /// </summary>
        private static global::System.Windows.Controls.StackPanel New_stackPanel_13e587d8f8144240bced104b1f55e7b7(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1153821df35a4d9ba279dbeead3ee2f4)
        {
            global::System.Windows.Controls.StackPanel obj_c9843ff8688d4b93aa85ca5e3d604af5 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(
                xamlContext_1153821df35a4d9ba279dbeead3ee2f4,
                new global::System.Windows.Controls.StackPanel());

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_1153821df35a4d9ba279dbeead3ee2f4, obj_c9843ff8688d4b93aa85ca5e3d604af5);

            // Property: StackPanel.Orientation
            obj_c9843ff8688d4b93aa85ca5e3d604af5.Orientation = global::System.Windows.Controls.Orientation.Horizontal;

            // Property: StackPanel.HorizontalAlignment
            ((global::System.Windows.FrameworkElement)(obj_c9843ff8688d4b93aa85ca5e3d604af5)).HorizontalAlignment = global::System.Windows.HorizontalAlignment.Center;

            // Added first, so the sum sits on the left.
            global::System.Windows.Controls.TextBox temp_8f78e351865741708041c0ff4edc1629 = New_textBox_55393806759047b0aaea72ba10383583(xamlContext_1153821df35a4d9ba279dbeead3ee2f4);
            ((global::System.Collections.IList)(((global::System.Windows.Controls.Panel)(obj_c9843ff8688d4b93aa85ca5e3d604af5)).Children)).Add(temp_8f78e351865741708041c0ff4edc1629);

            // Added second, so it sits to the right of the sum.
            global::System.Windows.Controls.TextBlock temp_406eed08377c4ab6ad5f5e6b24ad8122 = New_textBlock_322caa909fdb4c9a94b058cd17186bf4(xamlContext_1153821df35a4d9ba279dbeead3ee2f4);
            ((global::System.Collections.IList)(((global::System.Windows.Controls.Panel)(obj_c9843ff8688d4b93aa85ca5e3d604af5)).Children)).Add(temp_406eed08377c4ab6ad5f5e6b24ad8122);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1153821df35a4d9ba279dbeead3ee2f4);

            return obj_c9843ff8688d4b93aa85ca5e3d604af5;
        }

        /// <summary>
        /// The owner argument is not used; each call builds a new two-child panel.
        /// </summary>
        private static global::System.Windows.IFrameworkElement Create_dataTemplate_23d469e51eee4b4ab3fb9111855c14ba(global::System.Windows.IFrameworkElement templateOwner_dataTemplate_23d469e51eee4b4ab3fb9111855c14ba, OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a90e9b22892648d99b7d7387c16e7bbe)
        {
            return New_stackPanel_13e587d8f8144240bced104b1f55e7b7(xamlContext_a90e9b22892648d99b7d7387c16e7bbe);
        }

        private static global::System.Windows.DataTemplate New_dataTemplate_23d469e51eee4b4ab3fb9111855c14ba(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9ada0ce15e024923b406c9af26b0a519)
        {
            global::System.Windows.DataTemplate obj_db8f4c161bbb4eaf94d5f73ba9df4e6a = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.DataTemplate>(
                xamlContext_9ada0ce15e024923b406c9af26b0a519,
                new global::System.Windows.DataTemplate());

            // Stores the factory, so every "Продажи руб." cell gets its own panel, text box and
            // text block.
            OpenSilver.Internal.Xaml.RuntimeHelpers.SetTemplateContent(obj_db8f4c161bbb4eaf94d5f73ba9df4e6a, xamlContext_9ada0ce15e024923b406c9af26b0a519, Create_dataTemplate_23d469e51eee4b4ab3fb9111855c14ba);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9ada0ce15e024923b406c9af26b0a519);

            return obj_db8f4c161bbb4eaf94d5f73ba9df4e6a;
        }

        /// <summary>
        /// Template column "Продажи руб.", sorted through SortMemberPath on the sum.
        /// </summary>
        private static global::System.Windows.Controls.DataGridTemplateColumn New_dataGridTemplateColumn_9e65133644154e23b032d6509b5dd563(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ad89066c14bc4c20a30141d9e0702084)
        {
            global::System.Windows.Controls.DataGridTemplateColumn obj_3297896de43b4b5aae601a6249a9c7af = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataGridTemplateColumn>(
                xamlContext_ad89066c14bc4c20a30141d9e0702084,
                new global::System.Windows.Controls.DataGridTemplateColumn());

            // Property: DataGridTemplateColumn.Header
            ((global::System.Windows.Controls.DataGridColumn)(obj_3297896de43b4b5aae601a6249a9c7af)).Header = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "Header", "Продажи руб.", () =>
            {
                object value_d76a62f188de4945a44df8f7d6047a8c;
                value_d76a62f188de4945a44df8f7d6047a8c = "Продажи руб.";
                return value_d76a62f188de4945a44df8f7d6047a8c;
            });

            // Property: DataGridTemplateColumn.SortMemberPath
            ((global::System.Windows.Controls.DataGridColumn)(obj_3297896de43b4b5aae601a6249a9c7af)).SortMemberPath = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataGridTemplateColumn), "SortMemberPath", "СуммаПродаж", () =>
            {
                // Sorting uses the raw СуммаПродаж values, not the converted text, so rows order
                // by amount rather than by string.
                string value_d0c14633f954485f825b98db145c7b72;
                value_d0c14633f954485f825b98db145c7b72 = "СуммаПродаж";
                return value_d0c14633f954485f825b98db145c7b72;
            });

            global::System.Windows.DataTemplate temp_64b47d6dff6a402bab856183d51a431c = New_dataTemplate_23d469e51eee4b4ab3fb9111855c14ba(xamlContext_ad89066c14bc4c20a30141d9e0702084);
            obj_3297896de43b4b5aae601a6249a9c7af.CellTemplate = temp_64b47d6dff6a402bab856183d51a431c;

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ad89066c14bc4c20a30141d9e0702084);

            return obj_3297896de43b4b5aae601a6249a9c7af;
        }

        /// <summary>
        /// Binding for КоличествоБрони, the booking count.
        /// </summary>
        private static global::System.Windows.Data.Binding New_binding_7564265ece8b428eb5fdb1c2aa91718c(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5fbd0a6e2525427a8de7adaba84cb7e8)
        {
            global::System.Windows.Data.Binding temp_ec6ff95418fb4426a43c8dded4818bf5 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(
                xamlContext_5fbd0a6e2525427a8de7adaba84cb7e8,
                new global::System.Windows.Data.Binding());

            // Property: Binding.Path
            temp_ec6ff95418fb4426a43c8dded4818bf5.XamlPath = "КоличествоБрони";
            // XamlPath, Path and the literal have to name the same property.
            temp_ec6ff95418fb4426a43c8dded4818bf5.Path = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), "Path", "КоличествоБрони", () =>
            {
                global::System.Windows.PropertyPath value_3efa7c49f7cf4fdea26a17f35aa56a11;
                value_3efa7c49f7cf4fdea26a17f35aa56a11 = new global::System.Windows.PropertyPath("КоличествоБрони");
                return value_3efa7c49f7cf4fdea26a17f35aa56a11;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5fbd0a6e2525427a8de7adaba84cb7e8);

            return temp_ec6ff95418fb4426a43c8dded4818bf5;
        }

        /// <summary>
        /// Same style key as the other value text boxes.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_b79af03e2a864a80912814c459c4dc3b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_da0501553a2b4ac4a996491a8457b8c9)
        {
            global::System.Windows.Markup.StaticResourceExtension obj_3826d20423824975b7b98c9ab736290b = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(
                xamlContext_da0501553a2b4ac4a996491a8457b8c9,
                new global::System.Windows.Markup.StaticResourceExtension());

            // Property: StaticResourceExtension.ResourceKey
            obj_3826d20423824975b7b98c9ab736290b.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "ТекстДляКопирования", () =>
            {
                string value_0d68f832bb344c79b0cd4be493df2d9f;
                value_0d68f832bb344c79b0cd4be493df2d9f = "ТекстДляКопирования";
                return value_0d68f832bb344c79b0cd4be493df2d9f;
            });

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_da0501553a2b4ac4a996491a8457b8c9);

            return obj_3826d20423824975b7b98c9ab736290b;
        }

        /// <summary>
        /// Bold text box bound to КоличествоБрони, built the same way as the count and sum boxes.
        /// </summary>
        private static global::System.Windows.Controls.TextBox New_textBox_fa7074af76854b289382e5bfbf58146d(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a805ee190f314edc9e9240283849f627)
        {
            global::System.Windows.Controls.TextBox obj_1e987091a72f41a7a8e20618eb23eca8 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBox>(
                xamlContext_a805ee190f314edc9e9240283849f627,
                new global::System.Windows.Controls.TextBox());

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetTemplatedParent(xamlContext_a805ee190f314edc9e9240283849f627, obj_1e987091a72f41a7a8e20618eb23eca8);

            // Property: TextBox.FontWeight
            ((global::System.Windows.Controls.Control)(obj_1e987091a72f41a7a8e20618eb23eca8)).FontWeight = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.FontWeight>(typeof(global::System.Windows.Controls.TextBox), "FontWeight", "Bold", () =>
            {
                global::System.Windows.FontWeight value_996b9de2e1db47eaa52c618cf33c77b5;
                value_996b9de2e1db47eaa52c618cf33c77b5 = global::System.Windows.FontWeights.Bold;
                return value_996b9de2e1db47eaa52c618cf33c77b5;
            });

            // A new binding for each text box built, as with the other cells.
            global::System.Windows.Data.Binding temp_c6104fd3bc9e45d0a2a9e6df947a40cc = New_binding_7564265ece8b428eb5fdb1c2aa91718c(xamlContext_a805ee190f314edc9e9240283849f627);
            global::System.Windows.Data.BindingOperations.SetBinding(((global::System.Windows.DependencyObject)(obj_1e987091a72f41a7a8e20618eb23eca8)), global::System.Windows.Controls.TextBox.TextProperty, temp_c6104fd3bc9e45d0a2a9e6df947a40cc);

            global::System.Windows.Markup.StaticResourceExtension temp_e9b94062c37044babcd910a18385f6b6 = New_staticResource_b79af03e2a864a80912814c459c4dc3b(xamlContext_a805ee190f314edc9e9240283849f627);
            ((global::System.Windows.FrameworkElement)(obj_1e987091a72f41a7a8e20618eb23eca8)).Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue(xamlContext_a805ee190f314edc9e9240283849f627, temp_e9b94062c37044babcd910a18385f6b6);

            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a805ee190f314edc9e9240283849f627);

            return obj_1e987091a72f41a7a8e20618eb23eca8;
        }

#pragma warning restore 0162
    }
#pragma warning restore 1591
