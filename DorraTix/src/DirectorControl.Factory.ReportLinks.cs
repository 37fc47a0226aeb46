#pragma warning disable 1591

    
    
    /// <summary>
    /// DirectorControl
    /// </summary>
    public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : OpenSilver.Internal.Xaml.IXamlComponentFactory<DorraTix.UI.DirectorControl>
    {

        /// <summary>
        /// Supplies the Style for the "Отчёты" heading. It is called while that TextBlock is still
        /// open in the context, so its position in the context sits under the heading and the key
        /// lookup starts from that element.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_4df8023f3e794be4b700535aea254b8e(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_4d3880714eb24c3491981eaa9f12eb19)
        {
            // WriteStartObject has to come before any property is set, so this object is the
            // current one in the context while its values are assigned. Every start here is paired
            // with exactly one WriteEndObject further down.
            global::System.Windows.Markup.StaticResourceExtension current_4d3880714eb24c3491981eaa9f12eb19 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_4d3880714eb24c3491981eaa9f12eb19, new global::System.Windows.Markup.StaticResourceExtension());
            // The key is passed twice, as the plain string and inside the fallback lambda, and
            // both must hold the same text. It has to match a resource key reachable from the
            // heading; keys are compared exactly, including case.
            current_4d3880714eb24c3491981eaa9f12eb19.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "НазваниеГруппыОтчетов", () => "НазваниеГруппыОтчетов")));
            // Closing before returning keeps the context's object stack balanced for the TextBlock
            // that opened around this call.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_4d3880714eb24c3491981eaa9f12eb19);
            return current_4d3880714eb24c3491981eaa9f12eb19;
        }

        /// <summary>
        /// Builds the report group heading. It opens its own scope in the context and closes it
        /// before returning, so the caller gets a finished element.
        /// </summary>
        private static global::System.Windows.Controls.TextBlock New_textBlock_6e988dcd7b76410c8353f77197424f1b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ab9e85c9a196444c92edd1bb3fbf7f66)
        {
            global::System.Windows.Controls.TextBlock current_ab9e85c9a196444c92edd1bb3fbf7f66 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_ab9e85c9a196444c92edd1bb3fbf7f66, new global::System.Windows.Controls.TextBlock());
            // The text appears twice, as the literal and in the lambda; edit both together.
            current_ab9e85c9a196444c92edd1bb3fbf7f66.Text = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), "Text", "Отчёты", () => "Отчёты")));
            // Row indexes start at zero, so 1 puts the heading in the second row of the enclosing
            // Grid. If the parent is not a Grid, this attached value has no effect on layout.
            global::System.Windows.Controls.Grid.SetRow(current_ab9e85c9a196444c92edd1bb3fbf7f66, 1);
            // Style is set last, after Text and Row. The provided value is cast to Style, so a
            // resource of any other type under "НазваниеГруппыОтчетов" throws InvalidCastException
            // here. A null result leaves Style null. The extension is built inside this
            // TextBlock's start and end pair, so resolution begins from the heading.
            current_ab9e85c9a196444c92edd1bb3fbf7f66.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_ab9e85c9a196444c92edd1bb3fbf7f66, New_staticResource_4df8023f3e794be4b700535aea254b8e(xamlContext_ab9e85c9a196444c92edd1bb3fbf7f66))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ab9e85c9a196444c92edd1bb3fbf7f66);
            return current_ab9e85c9a196444c92edd1bb3fbf7f66;
        }

        /// <summary>
        /// Style source for the "За сегодня" link. All ten links share the key "СсылкаНаОтчет", but
        /// each gets its own extension instance, so no instance is provided twice.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_4c11530f48214d2d825ab18f096f245f(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_2aa8825934eb450a95f5da339f275507)
        {
            global::System.Windows.Markup.StaticResourceExtension current_2aa8825934eb450a95f5da339f275507 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_2aa8825934eb450a95f5da339f275507, new global::System.Windows.Markup.StaticResourceExtension());
            current_2aa8825934eb450a95f5da339f275507.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_2aa8825934eb450a95f5da339f275507);
            return current_2aa8825934eb450a95f5da339f275507;
        }

        /// <summary>
        /// Builds the "За сегодня" link, which has connection id 0. Every link method follows the
        /// same order: open, set Content, register the id, set Style, close.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_9518fe1776604654a4389d5f63b065e7(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_abba5fa3bbf0404fb361e16db685f0cf)
        {
            global::System.Windows.Controls.HyperlinkButton current_abba5fa3bbf0404fb361e16db685f0cf = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_abba5fa3bbf0404fb361e16db685f0cf, new global::System.Windows.Controls.HyperlinkButton());
            // Content is typed as object and gets the text passed twice. The literal and the
            // lambda must stay identical.
            current_abba5fa3bbf0404fb361e16db685f0cf.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "За сегодня", () => "За сегодня");
            // Registers this button with the context under id 0. The ten links in this part use
            // ids 0 through 9, one each and in file order. Renumbering a link, or giving two links
            // the same id, changes which button the context ties to that number.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_abba5fa3bbf0404fb361e16db685f0cf, ((System.Int32)(0)), current_abba5fa3bbf0404fb361e16db685f0cf);
            // Follows the heading's rule: the resource under "СсылкаНаОтчет" must be a Style, or
            // the cast throws. Because the call happens before WriteEndObject, the lookup starts
            // from this button.
            current_abba5fa3bbf0404fb361e16db685f0cf.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_abba5fa3bbf0404fb361e16db685f0cf, New_staticResource_4c11530f48214d2d825ab18f096f245f(xamlContext_abba5fa3bbf0404fb361e16db685f0cf))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_abba5fa3bbf0404fb361e16db685f0cf);
            return current_abba5fa3bbf0404fb361e16db685f0cf;
        }

        /// <summary>
        /// Style source for the "За неделю" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_65c09bdcecd54008b18cd01b6a8b169e(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8d49a8bd505049a3947a5e55a3aabc72)
        {
            global::System.Windows.Markup.StaticResourceExtension current_8d49a8bd505049a3947a5e55a3aabc72 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_8d49a8bd505049a3947a5e55a3aabc72, new global::System.Windows.Markup.StaticResourceExtension());
            current_8d49a8bd505049a3947a5e55a3aabc72.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8d49a8bd505049a3947a5e55a3aabc72);
            return current_8d49a8bd505049a3947a5e55a3aabc72;
        }

        /// <summary>
        /// Builds the "За неделю" link, which has connection id 1.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_e9efaa2bb926457792fd24db52ca4091(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_f41cf9d01734412c973a06518cff9740)
        {
            global::System.Windows.Controls.HyperlinkButton current_f41cf9d01734412c973a06518cff9740 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_f41cf9d01734412c973a06518cff9740, new global::System.Windows.Controls.HyperlinkButton());
            current_f41cf9d01734412c973a06518cff9740.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "За неделю", () => "За неделю");
            // Id 1 belongs only to this button; the other links hold 0 and 2 through 9.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_f41cf9d01734412c973a06518cff9740, ((System.Int32)(1)), current_f41cf9d01734412c973a06518cff9740);
            current_f41cf9d01734412c973a06518cff9740.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_f41cf9d01734412c973a06518cff9740, New_staticResource_65c09bdcecd54008b18cd01b6a8b169e(xamlContext_f41cf9d01734412c973a06518cff9740))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_f41cf9d01734412c973a06518cff9740);
            return current_f41cf9d01734412c973a06518cff9740;
        }

        /// <summary>
        /// Style source for the "За месяц" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_ba78932cfe2a46a3a0ea7b304fec1e01(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ad52fab6c99b425d974f1279ffe18c68)
        {
            global::System.Windows.Markup.StaticResourceExtension current_ad52fab6c99b425d974f1279ffe18c68 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_ad52fab6c99b425d974f1279ffe18c68, new global::System.Windows.Markup.StaticResourceExtension());
            current_ad52fab6c99b425d974f1279ffe18c68.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ad52fab6c99b425d974f1279ffe18c68);
            return current_ad52fab6c99b425d974f1279ffe18c68;
        }

        /// <summary>
        /// Builds the "За месяц" link, which has connection id 2.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_ce85130f730347b3bfcd7e7cf46b4dfa(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_963f592cd7d44560a94425e07420905f)
        {
            global::System.Windows.Controls.HyperlinkButton current_963f592cd7d44560a94425e07420905f = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_963f592cd7d44560a94425e07420905f, new global::System.Windows.Controls.HyperlinkButton());
            current_963f592cd7d44560a94425e07420905f.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "За месяц", () => "За месяц");
            // Id 2 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_963f592cd7d44560a94425e07420905f, ((System.Int32)(2)), current_963f592cd7d44560a94425e07420905f);
            current_963f592cd7d44560a94425e07420905f.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_963f592cd7d44560a94425e07420905f, New_staticResource_ba78932cfe2a46a3a0ea7b304fec1e01(xamlContext_963f592cd7d44560a94425e07420905f))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_963f592cd7d44560a94425e07420905f);
            return current_963f592cd7d44560a94425e07420905f;
        }

        /// <summary>
        /// Style source for the "За период..." link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_8d52192cb3e44f1d84d726c2be74db70(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_56294bd7080642a7bcd837cb5fcd0dda)
        {
            global::System.Windows.Markup.StaticResourceExtension current_56294bd7080642a7bcd837cb5fcd0dda = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_56294bd7080642a7bcd837cb5fcd0dda, new global::System.Windows.Markup.StaticResourceExtension());
            current_56294bd7080642a7bcd837cb5fcd0dda.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_56294bd7080642a7bcd837cb5fcd0dda);
            return current_56294bd7080642a7bcd837cb5fcd0dda;
        }

        /// <summary>
        /// Builds the "За период..." link, which has connection id 3. The trailing dots are part of
        /// the text and must match in both copies.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_e2347ed6faf74e14a9826d57dabdf162(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9dad5bd9b2b14cf590bf60b77e83752c)
        {
            global::System.Windows.Controls.HyperlinkButton current_9dad5bd9b2b14cf590bf60b77e83752c = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_9dad5bd9b2b14cf590bf60b77e83752c, new global::System.Windows.Controls.HyperlinkButton());
            current_9dad5bd9b2b14cf590bf60b77e83752c.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "За период...", () => "За период...");
            // Id 3 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_9dad5bd9b2b14cf590bf60b77e83752c, ((System.Int32)(3)), current_9dad5bd9b2b14cf590bf60b77e83752c);
            current_9dad5bd9b2b14cf590bf60b77e83752c.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_9dad5bd9b2b14cf590bf60b77e83752c, New_staticResource_8d52192cb3e44f1d84d726c2be74db70(xamlContext_9dad5bd9b2b14cf590bf60b77e83752c))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9dad5bd9b2b14cf590bf60b77e83752c);
            return current_9dad5bd9b2b14cf590bf60b77e83752c;
        }

        /// <summary>
        /// Style source for the "Вал (итого)" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_e74f7dc2e2994bffad5dc473d35a92bd(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ccdb3c69291145718ccbd979e3533620)
        {
            global::System.Windows.Markup.StaticResourceExtension current_ccdb3c69291145718ccbd979e3533620 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_ccdb3c69291145718ccbd979e3533620, new global::System.Windows.Markup.StaticResourceExtension());
            current_ccdb3c69291145718ccbd979e3533620.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ccdb3c69291145718ccbd979e3533620);
            return current_ccdb3c69291145718ccbd979e3533620;
        }

        /// <summary>
        /// Builds the "Вал (итого)" link, which has connection id 4.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_b8f3d855a8b64bc797a431e401253e38(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_f041bb3aad5447a5ab5626b7a31698d5)
        {
            global::System.Windows.Controls.HyperlinkButton current_f041bb3aad5447a5ab5626b7a31698d5 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_f041bb3aad5447a5ab5626b7a31698d5, new global::System.Windows.Controls.HyperlinkButton());
            current_f041bb3aad5447a5ab5626b7a31698d5.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Вал (итого)", () => "Вал (итого)");
            // Id 4 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_f041bb3aad5447a5ab5626b7a31698d5, ((System.Int32)(4)), current_f041bb3aad5447a5ab5626b7a31698d5);
            current_f041bb3aad5447a5ab5626b7a31698d5.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_f041bb3aad5447a5ab5626b7a31698d5, New_staticResource_e74f7dc2e2994bffad5dc473d35a92bd(xamlContext_f041bb3aad5447a5ab5626b7a31698d5))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_f041bb3aad5447a5ab5626b7a31698d5);
            return current_f041bb3aad5447a5ab5626b7a31698d5;
        }

        /// <summary>
        /// Style source for the "Вал (детально)" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_38477d5744a744d3a125c5fa11c4cc61(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_2e46f619e3b243638ceb64d1fd466555)
        {
            global::System.Windows.Markup.StaticResourceExtension current_2e46f619e3b243638ceb64d1fd466555 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_2e46f619e3b243638ceb64d1fd466555, new global::System.Windows.Markup.StaticResourceExtension());
            current_2e46f619e3b243638ceb64d1fd466555.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_2e46f619e3b243638ceb64d1fd466555);
            return current_2e46f619e3b243638ceb64d1fd466555;
        }

        /// <summary>
        /// Builds the "Вал (детально)" link, which has connection id 5.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_fa311b331f31461fbba58034f7a4d9aa(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20)
        {
            global::System.Windows.Controls.HyperlinkButton current_c6dcb2a44c8a41b2b64e86b2bbd84e20 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20, new global::System.Windows.Controls.HyperlinkButton());
            current_c6dcb2a44c8a41b2b64e86b2bbd84e20.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Вал (детально)", () => "Вал (детально)");
            // Id 5 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20, ((System.Int32)(5)), current_c6dcb2a44c8a41b2b64e86b2bbd84e20);
            current_c6dcb2a44c8a41b2b64e86b2bbd84e20.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20, New_staticResource_38477d5744a744d3a125c5fa11c4cc61(xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c6dcb2a44c8a41b2b64e86b2bbd84e20);
            return current_c6dcb2a44c8a41b2b64e86b2bbd84e20;
        }

        /// <summary>
        /// Style source for the "Архив (итого)" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_30a64a9afbd74c2ebb3841ae5061526a(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_88bbd31738c9471fbfb14d5a38da6074)
        {
            global::System.Windows.Markup.StaticResourceExtension current_88bbd31738c9471fbfb14d5a38da6074 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_88bbd31738c9471fbfb14d5a38da6074, new global::System.Windows.Markup.StaticResourceExtension());
            current_88bbd31738c9471fbfb14d5a38da6074.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_88bbd31738c9471fbfb14d5a38da6074);
            return current_88bbd31738c9471fbfb14d5a38da6074;
        }

        /// <summary>
        /// Builds the "Архив (итого)" link, which has connection id 6.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_bda4915fbc6e4ed6820a545bcb0e7939(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d3199c45fbda4f759b15b9151a193814)
        {
            global::System.Windows.Controls.HyperlinkButton current_d3199c45fbda4f759b15b9151a193814 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_d3199c45fbda4f759b15b9151a193814, new global::System.Windows.Controls.HyperlinkButton());
            current_d3199c45fbda4f759b15b9151a193814.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Архив (итого)", () => "Архив (итого)");
            // Id 6 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_d3199c45fbda4f759b15b9151a193814, ((System.Int32)(6)), current_d3199c45fbda4f759b15b9151a193814);
            current_d3199c45fbda4f759b15b9151a193814.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_d3199c45fbda4f759b15b9151a193814, New_staticResource_30a64a9afbd74c2ebb3841ae5061526a(xamlContext_d3199c45fbda4f759b15b9151a193814))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d3199c45fbda4f759b15b9151a193814);
            return current_d3199c45fbda4f759b15b9151a193814;
        }

        /// <summary>
        /// Style source for the "Архив (детально)" link. It uses the shared link key, with a
        /// separate instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_8ca872c8d874425c9e650384214dbe43(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1e6157347e5343aa86d2ea2213acebd5)
        {
            global::System.Windows.Markup.StaticResourceExtension current_1e6157347e5343aa86d2ea2213acebd5 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_1e6157347e5343aa86d2ea2213acebd5, new global::System.Windows.Markup.StaticResourceExtension());
            current_1e6157347e5343aa86d2ea2213acebd5.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1e6157347e5343aa86d2ea2213acebd5);
            return current_1e6157347e5343aa86d2ea2213acebd5;
        }

        /// <summary>
        /// Builds the "Архив (детально)" link, which has connection id 7.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_256e9062b9a84a569cdf2c1f8eb745c9(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8)
        {
            global::System.Windows.Controls.HyperlinkButton current_bab7477c8bb143c8aecc5d9a42dd3be8 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8, new global::System.Windows.Controls.HyperlinkButton());
            current_bab7477c8bb143c8aecc5d9a42dd3be8.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Архив (детально)", () => "Архив (детально)");
            // Id 7 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8, ((System.Int32)(7)), current_bab7477c8bb143c8aecc5d9a42dd3be8);
            current_bab7477c8bb143c8aecc5d9a42dd3be8.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8, New_staticResource_8ca872c8d874425c9e650384214dbe43(xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_bab7477c8bb143c8aecc5d9a42dd3be8);
            return current_bab7477c8bb143c8aecc5d9a42dd3be8;
        }

        /// <summary>
        /// Style source for the "Анализ продаж" link. It uses the shared link key, with a separate
        /// instance.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_75440c9868e9489280abe2867875f85a(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5bdfb3c4f30a48789f6d4c4f9475368a)
        {
            global::System.Windows.Markup.StaticResourceExtension current_5bdfb3c4f30a48789f6d4c4f9475368a = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_5bdfb3c4f30a48789f6d4c4f9475368a, new global::System.Windows.Markup.StaticResourceExtension());
            current_5bdfb3c4f30a48789f6d4c4f9475368a.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5bdfb3c4f30a48789f6d4c4f9475368a);
            return current_5bdfb3c4f30a48789f6d4c4f9475368a;
        }

        /// <summary>
        /// Builds the "Анализ продаж" link, which has connection id 8.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_48fd4d4934f34fb89079dd644528889a(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ff7664035dde467caebd7bd7f3332359)
        {
            global::System.Windows.Controls.HyperlinkButton current_ff7664035dde467caebd7bd7f3332359 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_ff7664035dde467caebd7bd7f3332359, new global::System.Windows.Controls.HyperlinkButton());
            current_ff7664035dde467caebd7bd7f3332359.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Анализ продаж", () => "Анализ продаж");
            // Id 8 belongs only to this button.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_ff7664035dde467caebd7bd7f3332359, ((System.Int32)(8)), current_ff7664035dde467caebd7bd7f3332359);
            current_ff7664035dde467caebd7bd7f3332359.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_ff7664035dde467caebd7bd7f3332359, New_staticResource_75440c9868e9489280abe2867875f85a(xamlContext_ff7664035dde467caebd7bd7f3332359))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ff7664035dde467caebd7bd7f3332359);
            return current_ff7664035dde467caebd7bd7f3332359;
        }

        /// <summary>
        /// Style source for the last link. Changing the key here restyles only that link, since
        /// every other link resolves through its own extension.
        /// </summary>
        private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_4babebd5b48a4c3db6a32a89f59cf3f3(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_65920988469f46c98c374b72b6d7e75d)
        {
            global::System.Windows.Markup.StaticResourceExtension current_65920988469f46c98c374b72b6d7e75d = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_65920988469f46c98c374b72b6d7e75d, new global::System.Windows.Markup.StaticResourceExtension());
            current_65920988469f46c98c374b72b6d7e75d.ResourceKey = ((string)(OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "СсылкаНаОтчет", () => "СсылкаНаОтчет")));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_65920988469f46c98c374b72b6d7e75d);
            return current_65920988469f46c98c374b72b6d7e75d;
        }

        /// <summary>
        /// Builds the "Анализ продаж по мероприятиям" link. Its connection id, 9, is the highest in
        /// this part.
        /// </summary>
        private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_6976a87ed2994554bb0b9b54d8146fbc(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_781e8c91052b4accbd8de0b6f9dd12a4)
        {
            global::System.Windows.Controls.HyperlinkButton current_781e8c91052b4accbd8de0b6f9dd12a4 = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_781e8c91052b4accbd8de0b6f9dd12a4, new global::System.Windows.Controls.HyperlinkButton());
            current_781e8c91052b4accbd8de0b6f9dd12a4.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), "Content", "Анализ продаж по мероприятиям", () => "Анализ продаж по мероприятиям");
            // Id 9 belongs only to this button. A link added after it needs an id not already used
            // by the ten above.
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_781e8c91052b4accbd8de0b6f9dd12a4, ((System.Int32)(9)), current_781e8c91052b4accbd8de0b6f9dd12a4);
            current_781e8c91052b4accbd8de0b6f9dd12a4.Style = ((global::System.Windows.Style)(OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_781e8c91052b4accbd8de0b6f9dd12a4, New_staticResource_4babebd5b48a4c3db6a32a89f59cf3f3(xamlContext_781e8c91052b4accbd8de0b6f9dd12a4))));
            OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_781e8c91052b4accbd8de0b6f9dd12a4);
            return current_781e8c91052b4accbd8de0b6f9dd12a4;
        }
    }
