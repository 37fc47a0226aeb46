public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : global::OpenSilver.Internal.Xaml.IXamlComponentFactory<DorraTix.UI.DirectorControl>, global::OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>
{
    private static global::System.Windows.Controls.StackPanel New_stackPanel_05e49d1c085c4920b1ea5bb0adb4a30e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1d55edfd62b44ab0950cef707e40b870)
    {
        global::System.Windows.Controls.StackPanel __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.StackPanel>(xamlContext_1d55edfd62b44ab0950cef707e40b870, new global::System.Windows.Controls.StackPanel());
        __Instance0.SetValue(global::System.Windows.Controls.Grid.RowProperty, 1);
        __Instance0.SetValue(global::System.Windows.Controls.Grid.ColumnProperty, 0);
        __Instance0.Orientation = global::System.Windows.Controls.Orientation.Vertical;
        __Instance0.Margin = ((global::System.Windows.Thickness)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.StackPanel), "Margin", "5", () => new global::System.Windows.Thickness(5.0))));
        global::System.Windows.Controls.TextBlock __Item1 = New_textBlock_2adc058eb542432ab7ca8fb628b131a1(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item1);
        global::System.Windows.Controls.TextBox __Item2 = New_textBox_3f6a83a3e9e24c0282ab3e5b42a81ba1(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item2);
        global::System.Windows.Controls.TextBlock __Item3 = New_textBlock_5f9937668cbd4b27a90e94f10e9cd1f9(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item3);
        global::System.Windows.Controls.TextBlock __Item4 = New_textBlock_e215c1512a984193a6099c91f493080b(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item4);
        global::System.Windows.Controls.TextBox __Item5 = New_textBox_7175c65808d6448a929a3ec5f6e963bd(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item5);
        global::System.Windows.Controls.TextBlock __Item6 = New_textBlock_66e0c69a6cdc461390ac7878e589344c(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item6);
        global::System.Windows.Controls.TextBlock __Item7 = New_textBlock_87ad527ab3714069b70cb69bd0a2dca3(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item7);
        global::System.Windows.Controls.TextBox __Item8 = New_textBox_099b9383ecf94032a76e9fcd8ed4e87c(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item8);
        global::System.Windows.Controls.TextBlock __Item9 = New_textBlock_51a5170a36a0477989b327c3c21d2d8d(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item9);
        global::System.Windows.Controls.TextBlock __Item10 = New_textBlock_125d14e07e2f4c309ad33e92a25e2dcc(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item10);
        global::System.Windows.Controls.TextBox __Item11 = New_textBox_c74db0d042f94332bffa661ba028a33f(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item11);
        global::System.Windows.Controls.TextBlock __Item12 = New_textBlock_b39c9fe9d1434e0a96d1e49b13fea55c(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item12);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1d55edfd62b44ab0950cef707e40b870);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.RowDefinition New_rowDefinition_c92c62814e8f40478f18a57e3a16b063(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_67d8e3914f0d4055bb5a52c4e6893a1e)
    {
        global::System.Windows.Controls.RowDefinition __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(xamlContext_67d8e3914f0d4055bb5a52c4e6893a1e, new global::System.Windows.Controls.RowDefinition());
        __Instance0.Height = ((global::System.Windows.GridLength)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.RowDefinition), "Height", "0*", () => new global::System.Windows.GridLength(0.0, global::System.Windows.GridUnitType.Star))));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_67d8e3914f0d4055bb5a52c4e6893a1e);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.RowDefinition New_rowDefinition_8ba8239576334eeeab051a43386d9e0e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_4d2010d1217a405dbf0c1997afa7fd07)
    {
        global::System.Windows.Controls.RowDefinition __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(xamlContext_4d2010d1217a405dbf0c1997afa7fd07, new global::System.Windows.Controls.RowDefinition());
        __Instance0.SetValue(global::System.Windows.Controls.RowDefinition.HeightProperty, global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.RowDefinition), "Height", "1*", () => new global::System.Windows.GridLength(1.0, global::System.Windows.GridUnitType.Star)));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_4d2010d1217a405dbf0c1997afa7fd07);
        return __Instance0;
    }
    
    private static global::System.Windows.Data.Binding New_binding_9321d5bb9184408fb1aa13fb9a273989(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_58f93319bdd2471fb0254f078fcfe26a)
    {
        global::System.Windows.Data.Binding __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_58f93319bdd2471fb0254f078fcfe26a, new global::System.Windows.Data.Binding());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_58f93319bdd2471fb0254f078fcfe26a);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.DataVisualization.Charting.PieSeries New_pieSeries_203e114411d042e28c836fc7d5fda7d2(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_10930c688b424135a3d8b049e2153858)
    {
        global::System.Windows.Controls.DataVisualization.Charting.PieSeries __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataVisualization.Charting.PieSeries>(xamlContext_10930c688b424135a3d8b049e2153858, new global::System.Windows.Controls.DataVisualization.Charting.PieSeries());
        __Instance0.IndependentValuePath = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataVisualization.Charting.PieSeries), "IndependentValuePath", "Название", () => "Название")));
        __Instance0.DependentValuePath = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataVisualization.Charting.PieSeries), "DependentValuePath", "Значение", () => "Значение")));
        global::System.Windows.Data.Binding __Binding0 = New_binding_9321d5bb9184408fb1aa13fb9a273989(xamlContext_10930c688b424135a3d8b049e2153858);
        global::System.Windows.Data.BindingOperations.SetBinding(__Instance0, global::System.Windows.Controls.DataVisualization.Charting.DataPointSeries.ItemsSourceProperty, __Binding0);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_10930c688b424135a3d8b049e2153858);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.DataVisualization.Charting.Chart New_chart_1cfebe9d0fca4e12913a458813071dba(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_541ce9d3acc8452cb5fc3c2271a1fd70)
    {
        global::System.Windows.Controls.DataVisualization.Charting.Chart __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataVisualization.Charting.Chart>(xamlContext_541ce9d3acc8452cb5fc3c2271a1fd70, new global::System.Windows.Controls.DataVisualization.Charting.Chart());
        __Instance0.SetValue(global::System.Windows.FrameworkElement.NameProperty, @"actionsSeries");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext_541ce9d3acc8452cb5fc3c2271a1fd70, "actionsSeries", __Instance0);
        __Instance0.Title = ((object)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataVisualization.Charting.Chart), "Title", "Свои / партнерские", () => "Свои / партнерские")));
        global::System.Windows.Controls.DataVisualization.Charting.PieSeries __Item1 = New_pieSeries_203e114411d042e28c836fc7d5fda7d2(xamlContext_541ce9d3acc8452cb5fc3c2271a1fd70);
        ((global::System.Collections.IList)(__Instance0.Series)).Add(__Item1);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_541ce9d3acc8452cb5fc3c2271a1fd70);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.Border New_border_255b603a309244beb21c78424c5fd1cf(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_0187a2fd74764b8180d78fa7cfee582d)
    {
        global::System.Windows.Controls.Border __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.Border>(xamlContext_0187a2fd74764b8180d78fa7cfee582d, new global::System.Windows.Controls.Border());
        __Instance0.Margin = ((global::System.Windows.Thickness)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.Border), "Margin", "5", () => new global::System.Windows.Thickness(5.0))));
        __Instance0.Visibility = global::System.Windows.Visibility.Visible;
        __Instance0.VerticalAlignment = global::System.Windows.VerticalAlignment.Stretch;
        __Instance0.Height = ((double)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<double>(typeof(global::System.Windows.Controls.Border), "Height", "0", () => 0.0)));
        global::System.Windows.Controls.DataVisualization.Charting.Chart __Instance1 = New_chart_1cfebe9d0fca4e12913a458813071dba(xamlContext_0187a2fd74764b8180d78fa7cfee582d);
        __Instance0.Child = __Instance1;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_0187a2fd74764b8180d78fa7cfee582d);
        return __Instance0;
    }
    
    private static global::System.Windows.Data.Binding New_binding_de20eec95d394edf8686db160c5b15e8(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_866dbe6d5de444e69ff7f283a2689901)
    {
        global::System.Windows.Data.Binding __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_866dbe6d5de444e69ff7f283a2689901, new global::System.Windows.Data.Binding());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_866dbe6d5de444e69ff7f283a2689901);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.DataVisualization.Charting.PieSeries New_pieSeries_a4444ef3c179416cb658243d0243cab7(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_bbc6a461328e428f96f73fd819bd88c8)
    {
        global::System.Windows.Controls.DataVisualization.Charting.PieSeries __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataVisualization.Charting.PieSeries>(xamlContext_bbc6a461328e428f96f73fd819bd88c8, new global::System.Windows.Controls.DataVisualization.Charting.PieSeries());
        __Instance0.IndependentValuePath = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataVisualization.Charting.PieSeries), "IndependentValuePath", "Название", () => "Название")));
        __Instance0.DependentValuePath = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.DataVisualization.Charting.PieSeries), "DependentValuePath", "Значение", () => "Значение")));
        __Instance0.VerticalContentAlignment = global::System.Windows.VerticalAlignment.Center;
        global::System.Windows.Data.Binding __Binding0 = New_binding_de20eec95d394edf8686db160c5b15e8(xamlContext_bbc6a461328e428f96f73fd819bd88c8);
        global::System.Windows.Data.BindingOperations.SetBinding(__Instance0, global::System.Windows.Controls.DataVisualization.Charting.DataPointSeries.ItemsSourceProperty, __Binding0);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_bbc6a461328e428f96f73fd819bd88c8);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.DataVisualization.Charting.Chart New_chart_f19ec69034b841948682f04095e7a605(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e8d30dd7babb43cb97996f274ee1cbd4)
    {
        global::System.Windows.Controls.DataVisualization.Charting.Chart __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.DataVisualization.Charting.Chart>(xamlContext_e8d30dd7babb43cb97996f274ee1cbd4, new global::System.Windows.Controls.DataVisualization.Charting.Chart());
        __Instance0.SetValue(global::System.Windows.FrameworkElement.NameProperty, @"actionsSeries2");
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_RegisterName(xamlContext_e8d30dd7babb43cb97996f274ee1cbd4, "actionsSeries2", __Instance0);
        __Instance0.Title = ((object)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<object>(typeof(global::System.Windows.Controls.DataVisualization.Charting.Chart), "Title", "Продажи по мероприятиям", () => "Продажи по мероприятиям")));
        __Instance0.UseLayoutRounding = ((bool)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<bool>(typeof(global::System.Windows.Controls.DataVisualization.Charting.Chart), "UseLayoutRounding", "False", () => false)));
        global::System.Windows.Controls.DataVisualization.Charting.PieSeries __Item1 = New_pieSeries_a4444ef3c179416cb658243d0243cab7(xamlContext_e8d30dd7babb43cb97996f274ee1cbd4);
        ((global::System.Collections.IList)(__Instance0.Series)).Add(__Item1);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e8d30dd7babb43cb97996f274ee1cbd4);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.Border New_border_8aa46209dc8b41448c4f1c57487373db(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_00bc0c745d934437a3e8708b4240c5be)
    {
        global::System.Windows.Controls.Border __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.Border>(xamlContext_00bc0c745d934437a3e8708b4240c5be, new global::System.Windows.Controls.Border());
        __Instance0.SetValue(global::System.Windows.Controls.Grid.RowProperty, 1);
        __Instance0.Margin = ((global::System.Windows.Thickness)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.Border), "Margin", "5", () => new global::System.Windows.Thickness(5.0))));
        global::System.Windows.Controls.DataVisualization.Charting.Chart __Instance1 = New_chart_f19ec69034b841948682f04095e7a605(xamlContext_00bc0c745d934437a3e8708b4240c5be);
        __Instance0.Child = __Instance1;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_00bc0c745d934437a3e8708b4240c5be);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.Grid New_grid_f74119b89f3d4fcf9fbf6aba06d62013(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8ab6e988706847bcb1df59a683e2887e)
    {
        global::System.Windows.Controls.Grid __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.Grid>(xamlContext_8ab6e988706847bcb1df59a683e2887e, new global::System.Windows.Controls.Grid());
        __Instance0.SetValue(global::System.Windows.Controls.Grid.ColumnProperty, 1);
        __Instance0.SetValue(global::System.Windows.Controls.Grid.RowSpanProperty, 2);
        __Instance0.SetValue(global::System.Windows.Controls.Grid.RowProperty, 0);
        __Instance0.Margin = ((global::System.Windows.Thickness)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.Grid), "Margin", "5", () => new global::System.Windows.Thickness(5.0))));
        global::System.Windows.Controls.RowDefinition __Item1 = New_rowDefinition_c92c62814e8f40478f18a57e3a16b063(xamlContext_8ab6e988706847bcb1df59a683e2887e);
        ((global::System.Collections.IList)(__Instance0.RowDefinitions)).Add(__Item1);
        global::System.Windows.Controls.RowDefinition __Item2 = New_rowDefinition_8ba8239576334eeeab051a43386d9e0e(xamlContext_8ab6e988706847bcb1df59a683e2887e);
        ((global::System.Collections.IList)(__Instance0.RowDefinitions)).Add(__Item2);
        global::System.Windows.Controls.Border __Item3 = New_border_255b603a309244beb21c78424c5fd1cf(xamlContext_8ab6e988706847bcb1df59a683e2887e);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item3);
        global::System.Windows.Controls.Border __Item4 = New_border_8aa46209dc8b41448c4f1c57487373db(xamlContext_8ab6e988706847bcb1df59a683e2887e);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item4);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8ab6e988706847bcb1df59a683e2887e);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.Grid New_grid_39bbc6185bcf4072876ab0a3dd3bd103(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ff72840b903344f8a7f25e2f0794696f)
    {
        global::System.Windows.Controls.Grid __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.Grid>(xamlContext_ff72840b903344f8a7f25e2f0794696f, new global::System.Windows.Controls.Grid());
        global::System.Windows.Controls.ColumnDefinition __Item1 = New_columnDefinition_ad4d62b2d6d046b3ac428d90599c08cf(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.ColumnDefinitions)).Add(__Item1);
        global::System.Windows.Controls.ColumnDefinition __Item2 = New_columnDefinition_c3a51e09e35c4b8e8d9c1ae4ef03cac7(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.ColumnDefinitions)).Add(__Item2);
        global::System.Windows.Controls.RowDefinition __Item3 = New_rowDefinition_bcca858558a64f3fb160a0ecc8982b53(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.RowDefinitions)).Add(__Item3);
        global::System.Windows.Controls.RowDefinition __Item4 = New_rowDefinition_253d26f600b049d299e4f671de71ee04(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.RowDefinitions)).Add(__Item4);
        global::System.Windows.Controls.DataGrid __Item5 = New_dataGrid_3cc838b4e57b45c6a3405426290d65f6(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item5);
        global::System.Windows.Controls.StackPanel __Item6 = New_stackPanel_05e49d1c085c4920b1ea5bb0adb4a30e(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item6);
        global::System.Windows.Controls.Grid __Item7 = New_grid_f74119b89f3d4fcf9fbf6aba06d62013(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        ((global::System.Collections.IList)(__Instance0.Children)).Add(__Item7);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ff72840b903344f8a7f25e2f0794696f);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.TabItem New_tabItem_12902cd71abe4a7a9ef3e33fa4736005(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_47a6260382e145a593f4b6fb84912bba)
    {
        global::System.Windows.Controls.TabItem __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TabItem>(xamlContext_47a6260382e145a593f4b6fb84912bba, new global::System.Windows.Controls.TabItem());
        global::System.Windows.Controls.TextBlock __Item1 = New_textBlock_ff74beb46bf341aab82f2bdaf56df747(xamlContext_47a6260382e145a593f4b6fb84912bba);
        __Instance0.Header = ((object)(__Item1));
        global::System.Windows.Controls.Grid __Item3 = New_grid_39bbc6185bcf4072876ab0a3dd3bd103(xamlContext_47a6260382e145a593f4b6fb84912bba);
        __Instance0.Content = ((object)(__Item3));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_47a6260382e145a593f4b6fb84912bba);
        return __Instance0;
    }
    
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_33cabf05b963425dbf2f255ce08b9bad(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_abd49a2141c84f6b97b1141d8d8668f2)
    {
        global::System.Windows.Markup.StaticResourceExtension __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_abd49a2141c84f6b97b1141d8d8668f2, new global::System.Windows.Markup.StaticResourceExtension());
        __Instance0.ResourceKey = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "НазваниеОтчета", () => "НазваниеОтчета")));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_abd49a2141c84f6b97b1141d8d8668f2);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.TextBlock New_textBlock_fb0cf53945294617872cbd0cdc537d83(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5385883930884c6f9969dd413dc6e274)
    {
        global::System.Windows.Controls.TextBlock __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_5385883930884c6f9969dd413dc6e274, new global::System.Windows.Controls.TextBlock());
        __Instance0.Text = ((string)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<string>(typeof(global::System.Windows.Controls.TextBlock), "Text", "По кассам", () => "По кассам")));
        global::System.Windows.Markup.StaticResourceExtension __Value0 = New_staticResource_33cabf05b963425dbf2f255ce08b9bad(xamlContext_5385883930884c6f9969dd413dc6e274);
        __Instance0.Style = ((global::System.Windows.Style)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_5385883930884c6f9969dd413dc6e274, __Value0)));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5385883930884c6f9969dd413dc6e274);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_0bb692cc7f964b758325c582390a54ee(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_62472196828342098f2c0f7c4a291536)
    {
        global::System.Windows.Controls.ColumnDefinition __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_62472196828342098f2c0f7c4a291536, new global::System.Windows.Controls.ColumnDefinition());
        __Instance0.Width = ((global::System.Windows.GridLength)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "0.8*", () => new global::System.Windows.GridLength(0.8, global::System.Windows.GridUnitType.Star))));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_62472196828342098f2c0f7c4a291536);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_21e93be66d334f9b899995ada94d86e8(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_1f4e54bbe4684a8cbaa23507cad515a3)
    {
        global::System.Windows.Controls.ColumnDefinition __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_1f4e54bbe4684a8cbaa23507cad515a3, new global::System.Windows.Controls.ColumnDefinition());
        __Instance0.Width = ((global::System.Windows.GridLength)(global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "0.2*", () => new global::System.Windows.GridLength(0.2, global::System.Windows.GridUnitType.Star))));
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_1f4e54bbe4684a8cbaa23507cad515a3);
        return __Instance0;
    }
    
    private static global::System.Windows.Controls.RowDefinition New_rowDefinition_4999a0d11bc041f8a9e7730f4f145061(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ecca74f174a64a37a630088845bdd583)
    {
        global::System.Windows.Controls.RowDefinition __Instance0;
        __Instance0 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.RowDefinition>(xamlContext_ecca74f174a64a37a630088845bdd583, new global::System.Windows.Controls.RowDefinition());
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ecca74f174a64a37a630088845bdd583);
        return __Instance0;
    }
}
