#pragma warning disable 1591

using System;
using Windows = System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Data;

public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory : OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>, OpenSilver.Internal.Xaml.IXamlComponentFactory, OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>, OpenSilver.Internal.Xaml.IXamlComponentLoader
{
	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_1976b0bbc39a435fa342d614c65744cc(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_b420f0a22a674aa683fa597f34dc1e7e)
	{
		global::System.Windows.Markup.StaticResourceExtension _979701443466_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_b420f0a22a674aa683fa597f34dc1e7e, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_979701443466_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_b420f0a22a674aa683fa597f34dc1e7e); // StaticResourceExtension
		return _979701443466_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_700608b81b094198b0e1f5f3603cc3bb(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_19a59bddd23c4dca86286a291e9b6914)
	{
		global::System.Windows.Controls.HyperlinkButton _1782819156525_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_19a59bddd23c4dca86286a291e9b6914, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_1782819156525_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Отчет-накладная", () => "Отчет-накладная");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_19a59bddd23c4dca86286a291e9b6914, 10, _1782819156525_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _405427079616_StaticResourceExtension_MarkupExtension = New_staticResource_1976b0bbc39a435fa342d614c65744cc(xamlContext_19a59bddd23c4dca86286a291e9b6914);
		_1782819156525_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_19a59bddd23c4dca86286a291e9b6914, _405427079616_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_19a59bddd23c4dca86286a291e9b6914); // HyperlinkButton
		return _1782819156525_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_e7dfca9c78d942cdb99bc38f0a5dbfaf(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_080180b8021b4d848de22edf52ad0c25)
	{
		global::System.Windows.Markup.StaticResourceExtension _129306616052_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_080180b8021b4d848de22edf52ad0c25, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_129306616052_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_080180b8021b4d848de22edf52ad0c25); // StaticResourceExtension
		return _129306616052_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_2a4cf139fa5c4b078b5546369782a841(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_8437990bce0e467d97552bcf6c38bce4)
	{
		global::System.Windows.Controls.HyperlinkButton _55059878517_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_8437990bce0e467d97552bcf6c38bce4, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_55059878517_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Распечатанные и неоплаченные", () => "Распечатанные и неоплаченные");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_8437990bce0e467d97552bcf6c38bce4, 11, _55059878517_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _440348135330_StaticResourceExtension_MarkupExtension = New_staticResource_e7dfca9c78d942cdb99bc38f0a5dbfaf(xamlContext_8437990bce0e467d97552bcf6c38bce4);
		_55059878517_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_8437990bce0e467d97552bcf6c38bce4, _440348135330_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_8437990bce0e467d97552bcf6c38bce4); // HyperlinkButton
		return _55059878517_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_5470bfba402444ddaa9f52db09309197(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_824f6c5f1aec44b9a8297586e7b53aee)
	{
		global::System.Windows.Markup.StaticResourceExtension _343929196344_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_824f6c5f1aec44b9a8297586e7b53aee, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_343929196344_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "НазваниеГруппыОтчетов", () => "НазваниеГруппыОтчетов");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_824f6c5f1aec44b9a8297586e7b53aee); // StaticResourceExtension
		return _343929196344_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.TextBlock New_textBlock_3fd715cc5a6d40ec9aa19011e583d9d9(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e83d616e2eb54d3ba65f38b1dcef2fd4)
	{
		global::System.Windows.Controls.TextBlock _471305086518_TextBlock_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.TextBlock>(xamlContext_e83d616e2eb54d3ba65f38b1dcef2fd4, new global::System.Windows.Controls.TextBlock()); // TextBlock
		_471305086518_TextBlock_LocalValueDeclaration.Text = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Controls.TextBlock), nameof(global::System.Windows.Controls.TextBlock.Text), "Управление", () => "Управление");
		global::System.Windows.Controls.Grid.SetRow(_471305086518_TextBlock_LocalValueDeclaration, 1);
		global::System.Windows.Markup.StaticResourceExtension _718883668075_StaticResourceExtension_MarkupExtension = New_staticResource_5470bfba402444ddaa9f52db09309197(xamlContext_e83d616e2eb54d3ba65f38b1dcef2fd4);
		_471305086518_TextBlock_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_e83d616e2eb54d3ba65f38b1dcef2fd4, _718883668075_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e83d616e2eb54d3ba65f38b1dcef2fd4); // TextBlock
		return _471305086518_TextBlock_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_171fc36cfddb4876984a721e18c826e6(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ba29d7886af3492f9c8868a688e31c70)
	{
		global::System.Windows.Markup.StaticResourceExtension _82290365176_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_ba29d7886af3492f9c8868a688e31c70, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_82290365176_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "BooleanToVisibilityConverter", () => "BooleanToVisibilityConverter");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ba29d7886af3492f9c8868a688e31c70); // StaticResourceExtension
		return _82290365176_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Data.Binding New_binding_2cbd6bad66084d07b5598efbf43ce006(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a8dac2db9879424ea6df99fac2505289)
	{
		global::System.Windows.Data.Binding _130011153463_Binding_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Data.Binding>(xamlContext_a8dac2db9879424ea6df99fac2505289, new global::System.Windows.Data.Binding()); // Binding
		_130011153463_Binding_LocalValueDeclaration.XamlPath = @"DirectorControlsVisible";
		_130011153463_Binding_LocalValueDeclaration.Path = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.PropertyPath>(typeof(global::System.Windows.Data.Binding), nameof(global::System.Windows.Data.Binding.Path), "DirectorControlsVisible", () => new global::System.Windows.PropertyPath("DirectorControlsVisible"));
		global::System.Windows.Markup.StaticResourceExtension _400933715954_StaticResourceExtension_MarkupExtension = New_staticResource_171fc36cfddb4876984a721e18c826e6(xamlContext_a8dac2db9879424ea6df99fac2505289);
		_130011153463_Binding_LocalValueDeclaration.Converter = (global::System.Windows.Data.IValueConverter)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_a8dac2db9879424ea6df99fac2505289, _400933715954_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a8dac2db9879424ea6df99fac2505289); // Binding
		return _130011153463_Binding_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_dd9fea14a00240a582d786a5c5b3994b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a9a878a037fc44aa9af7ddcb853021a5)
	{
		global::System.Windows.Markup.StaticResourceExtension _85843043908_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_a9a878a037fc44aa9af7ddcb853021a5, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_85843043908_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a9a878a037fc44aa9af7ddcb853021a5); // StaticResourceExtension
		return _85843043908_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_870d34702cd84e4ead4775167e80d803(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5f37a043182d460ca53941c970d1830b)
	{
		global::System.Windows.Controls.HyperlinkButton _337348633793_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_5f37a043182d460ca53941c970d1830b, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_337348633793_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Допуск к продаже", () => "Допуск к продаже");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_5f37a043182d460ca53941c970d1830b, 12, _337348633793_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _364241906252_StaticResourceExtension_MarkupExtension = New_staticResource_dd9fea14a00240a582d786a5c5b3994b(xamlContext_5f37a043182d460ca53941c970d1830b);
		_337348633793_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_5f37a043182d460ca53941c970d1830b, _364241906252_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5f37a043182d460ca53941c970d1830b); // HyperlinkButton
		return _337348633793_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_fb52de77c0924dd79a9c89cd37c5b9b9(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_e14137a102a3450d8d8689841991563f)
	{
		global::System.Windows.Markup.StaticResourceExtension _693869551965_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_e14137a102a3450d8d8689841991563f, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_693869551965_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_e14137a102a3450d8d8689841991563f); // StaticResourceExtension
		return _693869551965_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_810d2393ad724bf79573cc9e4763b249(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9013e7ed988548b4939d638c36ae3959)
	{
		global::System.Windows.Controls.HyperlinkButton _1075817742822_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_9013e7ed988548b4939d638c36ae3959, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_1075817742822_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Ограничение брони", () => "Ограничение брони");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_9013e7ed988548b4939d638c36ae3959, 13, _1075817742822_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _586105644012_StaticResourceExtension_MarkupExtension = New_staticResource_fb52de77c0924dd79a9c89cd37c5b9b9(xamlContext_9013e7ed988548b4939d638c36ae3959);
		_1075817742822_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_9013e7ed988548b4939d638c36ae3959, _586105644012_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9013e7ed988548b4939d638c36ae3959); // HyperlinkButton
		return _1075817742822_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_ba2d640fab9c4b17b432d36807e0bd00(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_a606eef327dc4e5d9607d30005a6bae7)
	{
		global::System.Windows.Markup.StaticResourceExtension _262262025169_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_a606eef327dc4e5d9607d30005a6bae7, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_262262025169_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_a606eef327dc4e5d9607d30005a6bae7); // StaticResourceExtension
		return _262262025169_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_1261c205cd9e41fb8b36373698660afa(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_77edbd5477034cc390363763c99c2c05)
	{
		global::System.Windows.Controls.HyperlinkButton _56708377587_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_77edbd5477034cc390363763c99c2c05, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_56708377587_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Шаблоны залов", () => "Шаблоны залов");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_77edbd5477034cc390363763c99c2c05, 14, _56708377587_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _1359103234134_StaticResourceExtension_MarkupExtension = New_staticResource_ba2d640fab9c4b17b432d36807e0bd00(xamlContext_77edbd5477034cc390363763c99c2c05);
		_56708377587_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_77edbd5477034cc390363763c99c2c05, _1359103234134_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_77edbd5477034cc390363763c99c2c05); // HyperlinkButton
		return _56708377587_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_7746b8c06e5f427c85c430a6b6743d30(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_6fb8222376a4473ea744e77064eace3e)
	{
		global::System.Windows.Markup.StaticResourceExtension _1540873296019_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_6fb8222376a4473ea744e77064eace3e, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_1540873296019_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_6fb8222376a4473ea744e77064eace3e); // StaticResourceExtension
		return _1540873296019_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_cd69225b78c84001b38e4df334ee7bf3(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_3a4660390eae400799b1cd82ac2178f9)
	{
		global::System.Windows.Controls.HyperlinkButton _1225316168870_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_3a4660390eae400799b1cd82ac2178f9, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_1225316168870_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Мероприятия", () => "Мероприятия");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_3a4660390eae400799b1cd82ac2178f9, 15, _1225316168870_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _393481060346_StaticResourceExtension_MarkupExtension = New_staticResource_7746b8c06e5f427c85c430a6b6743d30(xamlContext_3a4660390eae400799b1cd82ac2178f9);
		_1225316168870_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_3a4660390eae400799b1cd82ac2178f9, _393481060346_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_3a4660390eae400799b1cd82ac2178f9); // HyperlinkButton
		return _1225316168870_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_df523fc2fd784f24a796443c8cb0bde0(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_74b5adfbb8c346dcb1266200d959344f)
	{
		global::System.Windows.Markup.StaticResourceExtension _1086434499554_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_74b5adfbb8c346dcb1266200d959344f, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_1086434499554_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_74b5adfbb8c346dcb1266200d959344f); // StaticResourceExtension
		return _1086434499554_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_7a3344926e024d5ea49337273506d645(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_20019664a2434b07879977d865caff63)
	{
		global::System.Windows.Controls.HyperlinkButton _1240290031176_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_20019664a2434b07879977d865caff63, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_1240290031176_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Отменить билеты", () => "Отменить билеты");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_20019664a2434b07879977d865caff63, 16, _1240290031176_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _1020168985260_StaticResourceExtension_MarkupExtension = New_staticResource_df523fc2fd784f24a796443c8cb0bde0(xamlContext_20019664a2434b07879977d865caff63);
		_1240290031176_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_20019664a2434b07879977d865caff63, _1020168985260_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_20019664a2434b07879977d865caff63); // HyperlinkButton
		return _1240290031176_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_06a03b1d77c94b8c842e709f2f16371b(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_55ddca65d1df4c3085157c780d3b5b12)
	{
		global::System.Windows.Markup.StaticResourceExtension _1015099839909_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_55ddca65d1df4c3085157c780d3b5b12, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_1015099839909_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_55ddca65d1df4c3085157c780d3b5b12); // StaticResourceExtension
		return _1015099839909_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_db922cffb2f24ff396ce767fcddac4bc(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9e626460dd6e421f96d5a5a86f543503)
	{
		global::System.Windows.Controls.HyperlinkButton _1260476122099_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_9e626460dd6e421f96d5a5a86f543503, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_1260476122099_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Информация о билете", () => "Информация о билете");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_9e626460dd6e421f96d5a5a86f543503, 17, _1260476122099_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _995126096287_StaticResourceExtension_MarkupExtension = New_staticResource_06a03b1d77c94b8c842e709f2f16371b(xamlContext_9e626460dd6e421f96d5a5a86f543503);
		_1260476122099_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_9e626460dd6e421f96d5a5a86f543503, _995126096287_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9e626460dd6e421f96d5a5a86f543503); // HyperlinkButton
		return _1260476122099_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_9c29c355af7f44e486bf367c49c8a8ef(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_15e862d84137477f86484609cf0d917a)
	{
		global::System.Windows.Markup.StaticResourceExtension _31549933239_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_15e862d84137477f86484609cf0d917a, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_31549933239_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_15e862d84137477f86484609cf0d917a); // StaticResourceExtension
		return _31549933239_StaticResourceExtension_LocalValueDeclaration;
	}

	private static global::System.Windows.Controls.HyperlinkButton New_hyperlinkButton_747ef7567ada4d639598f2b7265c053f(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9dfae54690524efbb0f6d477e97d8f96)
	{
		global::System.Windows.Controls.HyperlinkButton _162260223282_HyperlinkButton_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.HyperlinkButton>(xamlContext_9dfae54690524efbb0f6d477e97d8f96, new global::System.Windows.Controls.HyperlinkButton()); // HyperlinkButton
		_162260223282_HyperlinkButton_LocalValueDeclaration.Content = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Object>(typeof(global::System.Windows.Controls.HyperlinkButton), nameof(global::System.Windows.Controls.HyperlinkButton.Content), "Скопировать заказ", () => "Скопировать заказ");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_SetConnectionId(xamlContext_9dfae54690524efbb0f6d477e97d8f96, 18, _162260223282_HyperlinkButton_LocalValueDeclaration); // Connection ID
		global::System.Windows.Markup.StaticResourceExtension _1624270677107_StaticResourceExtension_MarkupExtension = New_staticResource_9c29c355af7f44e486bf367c49c8a8ef(xamlContext_9dfae54690524efbb0f6d477e97d8f96);
		_162260223282_HyperlinkButton_LocalValueDeclaration.Style = (global::System.Windows.Style)OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<global::System.Object>(xamlContext_9dfae54690524efbb0f6d477e97d8f96, _1624270677107_StaticResourceExtension_MarkupExtension);
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9dfae54690524efbb0f6d477e97d8f96); // HyperlinkButton
		return _162260223282_HyperlinkButton_LocalValueDeclaration;
	}

	private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_a2d69819e53849a594d3029b99d868b1(OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_0c5138cd6e384016b5b0053e5efbb1df)
	{
		global::System.Windows.Markup.StaticResourceExtension _1380328428915_StaticResourceExtension_LocalValueDeclaration = OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_0c5138cd6e384016b5b0053e5efbb1df, new global::System.Windows.Markup.StaticResourceExtension()); // StaticResourceExtension
		_1380328428915_StaticResourceExtension_LocalValueDeclaration.ResourceKey = OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), nameof(global::System.Windows.Markup.StaticResourceExtension.ResourceKey), "СсылкаНаОтчет", () => "СсылкаНаОтчет");
		OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_0c5138cd6e384016b5b0053e5efbb1df); // StaticResourceExtension
		return _1380328428915_StaticResourceExtension_LocalValueDeclaration;
	}
}
