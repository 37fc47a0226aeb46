/*
 * Builds the DirectorControl user control. Instantiate and the two CreateComponent members create
 * it through its parameterless constructor, and the two LoadComponent members fill an existing
 * UserControl with resources and content. LoadComponentImpl opens the control on a fresh
 * XamlContext, registers three styles under fixed keys in its Resources, sets a grid as its
 * Content and then closes the context. The New_ helpers in this class each take that same context
 * and wrap their own object in XamlContext_WriteStartObject and XamlContext_WriteEndObject, so
 * nested helpers run while their parent is still open. The styles get their base style and font
 * sizes from StaticResource lookups that are resolved against that context.
 */
#pragma warning disable 1591

/// <summary>
/// Provides a factory class to get instances of the DirectorControl.xaml component.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed partial class ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory
    : global::OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>,
      global::OpenSilver.Internal.Xaml.IXamlComponentFactory,
      global::OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>,
      global::OpenSilver.Internal.Xaml.IXamlComponentLoader
{
    /// <summary>
    /// Static entry point that returns a new DirectorControl typed as object. The instance comes
    /// from the control's own constructor, so everything that constructor runs happens before this
    /// method returns, including its InitializeComponent call and its first event request.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static object Instantiate()
    {
        // Delegates to CreateComponentImpl, so every creation member in this class follows one
        // construction rule, and changing that rule in one place changes them all.
        return CreateComponentImpl();
    }

    #region Implementation of interfaces

    /// <summary>
    /// Typed factory member. It gives the same result as Instantiate without widening the result to
    /// object.
    /// </summary>
    global::DorraTix.UI.DirectorControl global::OpenSilver.Internal.Xaml.IXamlComponentFactory<global::DorraTix.UI.DirectorControl>.CreateComponent()
    {
        return CreateComponentImpl();
    }

    /// <summary>
    /// Untyped factory member for callers that only hold IXamlComponentFactory. It creates the
    /// instance the same way as the typed member.
    /// </summary>
    global::System.Object global::OpenSilver.Internal.Xaml.IXamlComponentFactory.CreateComponent()
    {
        return CreateComponentImpl();
    }

    /// <summary>
    /// Typed loader member. The argument is already a UserControl, so it goes straight to
    /// LoadComponentImpl without a cast.
    /// </summary>
    void global::OpenSilver.Internal.Xaml.IXamlComponentLoader<global::System.Windows.Controls.UserControl>.LoadComponent(global::System.Windows.Controls.UserControl component)
    {
        LoadComponentImpl(component);
    }

    void global::OpenSilver.Internal.Xaml.IXamlComponentLoader.LoadComponent(object component)
    {
        // The direct cast throws InvalidCastException when the argument is not a UserControl, and
        // this happens before any loading step runs, so the component is left untouched.
        LoadComponentImpl((global::System.Windows.Controls.UserControl)component);
    }

    #endregion

    /// <summary>
    /// Fills a UserControl that already exists instead of creating one. The steps run in a fixed
    /// order: name scope and start-object first, then the three resources, then the content, and
    /// the end-object last. The resources go in before the grid is built, which matches markup
    /// order, so anything built later on the same context already finds these keys on the control.
    /// </summary>
    private static void LoadComponentImpl(global::System.Windows.Controls.UserControl userControl_4912eac89e5f47a9978c33f34274cfe1)
    {
// Tags the control with the relative path of its markup file. For any non-null UserControl the
// type test passes, because UserControl derives from UIElement.
if (userControl_4912eac89e5f47a9978c33f34274cfe1 is global::System.Windows.UIElement) { ((global::System.Windows.UIElement)(object)userControl_4912eac89e5f47a9978c33f34274cfe1).XamlSourcePath = @"DorraTix\UI\DirectorControl.xaml"; };
// A new context is made for each load call. It is the shared state passed to every helper called
// below, and it links each built object to its parent.
global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7f0baaf14c5640089b7413afa738df7d = global::OpenSilver.Internal.Xaml.RuntimeHelpers.Create_XamlContext();
// The name scope is rooted at the control before any child helper runs, so scope setup is complete
// by the time children are built.
global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_InitializeNameScope(xamlContext_7f0baaf14c5640089b7413afa738df7d, userControl_4912eac89e5f47a9978c33f34274cfe1);
// Opens the root object. It stays open until the WriteEndObject call at the end of this method,
// and every helper call in between nests under it.
global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.UserControl>(xamlContext_7f0baaf14c5640089b7413afa738df7d, userControl_4912eac89e5f47a9978c33f34274cfe1);
    // First style. Each key added to Resources must match, character for character and Cyrillic
    // letters included, the key that other markup uses to look the style up.
    global::System.Windows.Style style_714f867f15c84710a7872881959eada7 = New_style_714f867f15c84710a7872881959eada7(xamlContext_7f0baaf14c5640089b7413afa738df7d);
    ((global::System.Collections.IDictionary)((global::System.Windows.FrameworkElement)userControl_4912eac89e5f47a9978c33f34274cfe1).Resources).Add("НазваниеГруппыОтчетов", style_714f867f15c84710a7872881959eada7);
    // Second style. It is built by its own helper with its own StaticResource instance, even
    // though its base key is the same as the first style's.
    global::System.Windows.Style style_fe60202334c14a1d9edc929e071b30d4 = New_style_fe60202334c14a1d9edc929e071b30d4(xamlContext_7f0baaf14c5640089b7413afa738df7d);
    ((global::System.Collections.IDictionary)((global::System.Windows.FrameworkElement)userControl_4912eac89e5f47a9978c33f34274cfe1).Resources).Add("НазваниеОтчета", style_fe60202334c14a1d9edc929e071b30d4);
    // Third style. It targets HyperlinkButton rather than TextBlock, so it can only be applied to
    // HyperlinkButton or a subclass of it.
    global::System.Windows.Style style_3be5816be70e484bae84df0f94975bd1 = New_style_3be5816be70e484bae84df0f94975bd1(xamlContext_7f0baaf14c5640089b7413afa738df7d);
    ((global::System.Collections.IDictionary)((global::System.Windows.FrameworkElement)userControl_4912eac89e5f47a9978c33f34274cfe1).Resources).Add("СсылкаНаОтчет", style_3be5816be70e484bae84df0f94975bd1);
    // Builds the whole visual tree while the root context is still open. The result becomes the
    // control's single Content and replaces any Content it had before.
    global::System.Windows.Controls.Grid grid_23cefab420e847c292334bac461600d7 = New_grid_23cefab420e847c292334bac461600d7(xamlContext_7f0baaf14c5640089b7413afa738df7d);
    userControl_4912eac89e5f47a9978c33f34274cfe1.Content = grid_23cefab420e847c292334bac461600d7;
// Closes the root opened above. This must be the last context call so that every start call is
// paired with an end call.
global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_7f0baaf14c5640089b7413afa738df7d);
    }

    /// <summary>
    /// Activator.CreateInstance&lt;T&gt; has no compile-time constructor constraint, so
    /// DirectorControl must keep a public parameterless constructor. Without one, the failure shows
    /// up only at run time as a MissingMethodException.
    /// </summary>
    private static global::DorraTix.UI.DirectorControl CreateComponentImpl()
    {
        return global::System.Activator.CreateInstance<global::DorraTix.UI.DirectorControl>();
    }

    /// <summary>
    /// Creates a StaticResource reference to the key "Текст". This only names the key: the value is
    /// found later, when the calling style runs CallProvideValue on this object with the same
    /// context.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_af86371fc46847b78f8bc97780940bbf(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_011244e53e014549b160cfe313d3a54e)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_af86371fc46847b78f8bc97780940bbf = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_011244e53e014549b160cfe313d3a54e, new global::System.Windows.Markup.StaticResourceExtension());
        // GetPropertyValue receives the owner type, the property name and the literal text from
        // the markup, along with a lambda that yields the same value already in the target type.
        // The setters and column widths below use the same pattern.
        staticResourceExtension_af86371fc46847b78f8bc97780940bbf.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () =>
        {
            return "Текст";
        });
        // Closes this object before returning, so that start and end calls stay paired and the
        // caller's object is again the open one when the caller continues.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_011244e53e014549b160cfe313d3a54e);
        return staticResourceExtension_af86371fc46847b78f8bc97780940bbf;
    }

    /// <summary>
    /// Margin setter for the НазваниеГруппыОтчетов style. Thickness(5) puts 5 units on each of the
    /// left, top, right and bottom sides.
    /// </summary>
    private static global::System.Windows.Setter New_setter_97939f14111c4e7aa8947261dc8f094f(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_f1ba23dd62d94bb3a336cfac88db3fda)
    {
        global::System.Windows.Setter setter_97939f14111c4e7aa8947261dc8f094f = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_f1ba23dd62d94bb3a336cfac88db3fda, new global::System.Windows.Setter());
        // The property comes from FrameworkElement, while the parse call below names TextBlock as
        // the owner type. Both refer to the Margin that TextBlock inherits from FrameworkElement.
        setter_97939f14111c4e7aa8947261dc8f094f.Property = global::System.Windows.FrameworkElement.MarginProperty;
        setter_97939f14111c4e7aa8947261dc8f094f.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.TextBlock), "Margin", "5", () =>
        {
            return new global::System.Windows.Thickness(5d);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_f1ba23dd62d94bb3a336cfac88db3fda);
        return setter_97939f14111c4e7aa8947261dc8f094f;
    }

    /// <summary>
    /// Foreground setter for the НазваниеГруппыОтчетов style. The text #C00E30 has no alpha part,
    /// and the lambda spells it out as opaque alpha 255 with red 0xC0 = 192, green 0x0E = 14 and
    /// blue 0x30 = 48.
    /// </summary>
    private static global::System.Windows.Setter New_setter_f6421d57e39c43bdafa814cbc6dd48ff(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9795a54d259f4c27adae95fec7a14856)
    {
        global::System.Windows.Setter setter_f6421d57e39c43bdafa814cbc6dd48ff = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_9795a54d259f4c27adae95fec7a14856, new global::System.Windows.Setter());
        setter_f6421d57e39c43bdafa814cbc6dd48ff.Property = global::System.Windows.Controls.TextBlock.ForegroundProperty;
        setter_f6421d57e39c43bdafa814cbc6dd48ff.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Media.Brush>(typeof(global::System.Windows.Controls.TextBlock), "Foreground", "#C00E30", () =>
        {
            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 14, 48));
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9795a54d259f4c27adae95fec7a14856);
        return setter_f6421d57e39c43bdafa814cbc6dd48ff;
    }

    /// <summary>
    /// Names the font-size key РазмерШрифта3, which only the first style uses. The key is resolved
    /// when the setter below calls CallProvideValue, not when this object is created.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_985d475b00ba41fe89798d090265913a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ed138470565d492380767b275fcc00af)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_985d475b00ba41fe89798d090265913a = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_ed138470565d492380767b275fcc00af, new global::System.Windows.Markup.StaticResourceExtension());
        staticResourceExtension_985d475b00ba41fe89798d090265913a.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "РазмерШрифта3", () =>
        {
            return "РазмерШрифта3";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ed138470565d492380767b275fcc00af);
        return staticResourceExtension_985d475b00ba41fe89798d090265913a;
    }

    /// <summary>
    /// The font size here is not a literal. The value is whatever the resource РазмерШрифта3 yields
    /// at load time, and it is stored as object without a cast, so no type check happens at this
    /// point.
    /// </summary>
    private static global::System.Windows.Setter New_setter_21d76d835be045f981305a8a5e3a1537(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d2958650714f4f96bec8f3a504de5c77)
    {
        global::System.Windows.Setter setter_21d76d835be045f981305a8a5e3a1537 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_d2958650714f4f96bec8f3a504de5c77, new global::System.Windows.Setter());
        setter_21d76d835be045f981305a8a5e3a1537.Property = global::System.Windows.Controls.TextBlock.FontSizeProperty;
        // The extension is built first and evaluated on the next line, so the lookup happens while
        // this setter is still the open object in the context.
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_985d475b00ba41fe89798d090265913a = New_staticResource_985d475b00ba41fe89798d090265913a(xamlContext_d2958650714f4f96bec8f3a504de5c77);
        setter_21d76d835be045f981305a8a5e3a1537.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_d2958650714f4f96bec8f3a504de5c77, staticResourceExtension_985d475b00ba41fe89798d090265913a);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d2958650714f4f96bec8f3a504de5c77);
        return setter_21d76d835be045f981305a8a5e3a1537;
    }

    /// <summary>
    /// Builds the style stored as НазваниеГруппыОтчетов. It is a TextBlock style based on the
    /// resource Текст, and it adds a margin of 5, the #C00E30 foreground and the РазмерШрифта3 font
    /// size.
    /// </summary>
    private static global::System.Windows.Style New_style_714f867f15c84710a7872881959eada7(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_17563a56a3db47429d77a426a829784a)
    {
        global::System.Windows.Style style_714f867f15c84710a7872881959eada7 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Style>(xamlContext_17563a56a3db47429d77a426a829784a, new global::System.Windows.Style());
        style_714f867f15c84710a7872881959eada7.TargetType = typeof(global::System.Windows.Controls.TextBlock);
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_af86371fc46847b78f8bc97780940bbf = New_staticResource_af86371fc46847b78f8bc97780940bbf(xamlContext_17563a56a3db47429d77a426a829784a);
        // The looked-up value is cast directly to Style. A Текст resource that is not a Style
        // makes this cast throw InvalidCastException, while a null result leaves BasedOn null.
        style_714f867f15c84710a7872881959eada7.BasedOn = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_17563a56a3db47429d77a426a829784a, staticResourceExtension_af86371fc46847b78f8bc97780940bbf);
        // Setters are added in markup order through the non-generic IList. Any property that the
        // base style also sets takes the value given here, because a style's own setters override
        // those it is based on.
        global::System.Windows.Setter setter_97939f14111c4e7aa8947261dc8f094f = New_setter_97939f14111c4e7aa8947261dc8f094f(xamlContext_17563a56a3db47429d77a426a829784a);
        ((global::System.Collections.IList)style_714f867f15c84710a7872881959eada7.Setters).Add(setter_97939f14111c4e7aa8947261dc8f094f);
        global::System.Windows.Setter setter_f6421d57e39c43bdafa814cbc6dd48ff = New_setter_f6421d57e39c43bdafa814cbc6dd48ff(xamlContext_17563a56a3db47429d77a426a829784a);
        ((global::System.Collections.IList)style_714f867f15c84710a7872881959eada7.Setters).Add(setter_f6421d57e39c43bdafa814cbc6dd48ff);
        global::System.Windows.Setter setter_21d76d835be045f981305a8a5e3a1537 = New_setter_21d76d835be045f981305a8a5e3a1537(xamlContext_17563a56a3db47429d77a426a829784a);
        ((global::System.Collections.IList)style_714f867f15c84710a7872881959eada7.Setters).Add(setter_21d76d835be045f981305a8a5e3a1537);
        // Closes the style only after all three setters have been built and added, so that every
        // setter helper nests inside it.
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_17563a56a3db47429d77a426a829784a);
        return style_714f867f15c84710a7872881959eada7;
    }

    /// <summary>
    /// A second reference to Текст, separate from the one the first style uses. Each style
    /// evaluates its own extension instance.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_58567c3bf9474fe796797460b2cba7a4(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c379716efc9742ebb335c6a35b961d98)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_58567c3bf9474fe796797460b2cba7a4 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_c379716efc9742ebb335c6a35b961d98, new global::System.Windows.Markup.StaticResourceExtension());
        staticResourceExtension_58567c3bf9474fe796797460b2cba7a4.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Текст", () =>
        {
            return "Текст";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c379716efc9742ebb335c6a35b961d98);
        return staticResourceExtension_58567c3bf9474fe796797460b2cba7a4;
    }

    /// <summary>
    /// Margin setter for the НазваниеОтчета style. Thickness(0) gives zero on all four sides,
    /// unlike the 5-unit margin of НазваниеГруппыОтчетов.
    /// </summary>
    private static global::System.Windows.Setter New_setter_78936420de744d31a751ecd90e069caa(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_45be869774184fbe9eb712d73e9abb17)
    {
        global::System.Windows.Setter setter_78936420de744d31a751ecd90e069caa = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_45be869774184fbe9eb712d73e9abb17, new global::System.Windows.Setter());
        setter_78936420de744d31a751ecd90e069caa.Property = global::System.Windows.FrameworkElement.MarginProperty;
        setter_78936420de744d31a751ecd90e069caa.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Thickness>(typeof(global::System.Windows.Controls.TextBlock), "Margin", "0", () =>
        {
            return new global::System.Windows.Thickness(0d);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_45be869774184fbe9eb712d73e9abb17);
        return setter_78936420de744d31a751ecd90e069caa;
    }

    /// <summary>
    /// The same #C00E30 colour as the first style, produced by a separate call here rather than
    /// shared with that style.
    /// </summary>
    private static global::System.Windows.Setter New_setter_40705dec85514f0f8f30a1e49137aa89(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_47f60289e49c4eaf8014186512145cb1)
    {
        global::System.Windows.Setter setter_40705dec85514f0f8f30a1e49137aa89 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_47f60289e49c4eaf8014186512145cb1, new global::System.Windows.Setter());
        setter_40705dec85514f0f8f30a1e49137aa89.Property = global::System.Windows.Controls.TextBlock.ForegroundProperty;
        setter_40705dec85514f0f8f30a1e49137aa89.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Media.Brush>(typeof(global::System.Windows.Controls.TextBlock), "Foreground", "#C00E30", () =>
        {
            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 14, 48));
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_47f60289e49c4eaf8014186512145cb1);
        return setter_40705dec85514f0f8f30a1e49137aa89;
    }

    /// <summary>
    /// The key РазмерШрифта2 for the НазваниеОтчета style. The HyperlinkButton style looks up the
    /// same key through its own extension, so both follow any change to that one resource.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_1b4b9e18834447ac8546f7f527fd78e4(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_aa3536aa43604e86bab824b0636620e2)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_1b4b9e18834447ac8546f7f527fd78e4 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_aa3536aa43604e86bab824b0636620e2, new global::System.Windows.Markup.StaticResourceExtension());
        staticResourceExtension_1b4b9e18834447ac8546f7f527fd78e4.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "РазмерШрифта2", () =>
        {
            return "РазмерШрифта2";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_aa3536aa43604e86bab824b0636620e2);
        return staticResourceExtension_1b4b9e18834447ac8546f7f527fd78e4;
    }

    /// <summary>
    /// The font size comes from РазмерШрифта2 through CallProvideValue, in the same way as the
    /// first style's size. Here too it is stored as object without a cast.
    /// </summary>
    private static global::System.Windows.Setter New_setter_977a4633de194e2cb28352e47cb8ac00(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_7b15e8c1ffa74749834b1ef17319a33e)
    {
        global::System.Windows.Setter setter_977a4633de194e2cb28352e47cb8ac00 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_7b15e8c1ffa74749834b1ef17319a33e, new global::System.Windows.Setter());
        setter_977a4633de194e2cb28352e47cb8ac00.Property = global::System.Windows.Controls.TextBlock.FontSizeProperty;
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_1b4b9e18834447ac8546f7f527fd78e4 = New_staticResource_1b4b9e18834447ac8546f7f527fd78e4(xamlContext_7b15e8c1ffa74749834b1ef17319a33e);
        setter_977a4633de194e2cb28352e47cb8ac00.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_7b15e8c1ffa74749834b1ef17319a33e, staticResourceExtension_1b4b9e18834447ac8546f7f527fd78e4);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_7b15e8c1ffa74749834b1ef17319a33e);
        return setter_977a4633de194e2cb28352e47cb8ac00;
    }

    /// <summary>
    /// Centres the TextBlock horizontally. The enum value is assigned directly, without the
    /// text-parsing path that the other setters use.
    /// </summary>
    private static global::System.Windows.Setter New_setter_20e360aa712948b2b4d2cb7eb331b5ca(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9724c7e0f6874a318be768b29d7539fd)
    {
        global::System.Windows.Setter setter_20e360aa712948b2b4d2cb7eb331b5ca = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_9724c7e0f6874a318be768b29d7539fd, new global::System.Windows.Setter());
        setter_20e360aa712948b2b4d2cb7eb331b5ca.Property = global::System.Windows.FrameworkElement.HorizontalAlignmentProperty;
        setter_20e360aa712948b2b4d2cb7eb331b5ca.Value = global::System.Windows.HorizontalAlignment.Center;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9724c7e0f6874a318be768b29d7539fd);
        return setter_20e360aa712948b2b4d2cb7eb331b5ca;
    }

    /// <summary>
    /// Builds the style stored as НазваниеОтчета. Like the first style, it is a TextBlock style
    /// based on Текст, but it differs in its margin of 0, its РазмерШрифта2 size and its centred
    /// alignment.
    /// </summary>
    private static global::System.Windows.Style New_style_fe60202334c14a1d9edc929e071b30d4(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_360eb3f53133494299a50061287eb62a)
    {
        global::System.Windows.Style style_fe60202334c14a1d9edc929e071b30d4 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Style>(xamlContext_360eb3f53133494299a50061287eb62a, new global::System.Windows.Style());
        style_fe60202334c14a1d9edc929e071b30d4.TargetType = typeof(global::System.Windows.Controls.TextBlock);
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_58567c3bf9474fe796797460b2cba7a4 = New_staticResource_58567c3bf9474fe796797460b2cba7a4(xamlContext_360eb3f53133494299a50061287eb62a);
        // The same cast rule as the first style applies: the Текст resource must be a Style or
        // null.
        style_fe60202334c14a1d9edc929e071b30d4.BasedOn = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_360eb3f53133494299a50061287eb62a, staticResourceExtension_58567c3bf9474fe796797460b2cba7a4);
        global::System.Windows.Setter setter_78936420de744d31a751ecd90e069caa = New_setter_78936420de744d31a751ecd90e069caa(xamlContext_360eb3f53133494299a50061287eb62a);
        ((global::System.Collections.IList)style_fe60202334c14a1d9edc929e071b30d4.Setters).Add(setter_78936420de744d31a751ecd90e069caa);
        global::System.Windows.Setter setter_40705dec85514f0f8f30a1e49137aa89 = New_setter_40705dec85514f0f8f30a1e49137aa89(xamlContext_360eb3f53133494299a50061287eb62a);
        ((global::System.Collections.IList)style_fe60202334c14a1d9edc929e071b30d4.Setters).Add(setter_40705dec85514f0f8f30a1e49137aa89);
        global::System.Windows.Setter setter_977a4633de194e2cb28352e47cb8ac00 = New_setter_977a4633de194e2cb28352e47cb8ac00(xamlContext_360eb3f53133494299a50061287eb62a);
        ((global::System.Collections.IList)style_fe60202334c14a1d9edc929e071b30d4.Setters).Add(setter_977a4633de194e2cb28352e47cb8ac00);
        // Only this style has the HorizontalAlignment setter. The first style leaves that property
        // to its base style or to the default.
        global::System.Windows.Setter setter_20e360aa712948b2b4d2cb7eb331b5ca = New_setter_20e360aa712948b2b4d2cb7eb331b5ca(xamlContext_360eb3f53133494299a50061287eb62a);
        ((global::System.Collections.IList)style_fe60202334c14a1d9edc929e071b30d4.Setters).Add(setter_20e360aa712948b2b4d2cb7eb331b5ca);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_360eb3f53133494299a50061287eb62a);
        return style_fe60202334c14a1d9edc929e071b30d4;
    }

    /// <summary>
    /// Names the key Ссылка, which the HyperlinkButton style uses as its base style.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_35c31b3a01b544718a3e1cefc72c553a(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_9c53b8fa03ed487f861e4665d637f692)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_35c31b3a01b544718a3e1cefc72c553a = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_9c53b8fa03ed487f861e4665d637f692, new global::System.Windows.Markup.StaticResourceExtension());
        staticResourceExtension_35c31b3a01b544718a3e1cefc72c553a.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "Ссылка", () =>
        {
            return "Ссылка";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_9c53b8fa03ed487f861e4665d637f692);
        return staticResourceExtension_35c31b3a01b544718a3e1cefc72c553a;
    }

    /// <summary>
    /// Foreground setter for the HyperlinkButton style. It uses Control.ForegroundProperty, which
    /// applies because that style targets HyperlinkButton, a Control.
    /// </summary>
    private static global::System.Windows.Setter New_setter_de452e7340c7403d900a60dc24e2b6fe(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_108d21780d474e92a995d4333de2eb3b)
    {
        global::System.Windows.Setter setter_de452e7340c7403d900a60dc24e2b6fe = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_108d21780d474e92a995d4333de2eb3b, new global::System.Windows.Setter());
        setter_de452e7340c7403d900a60dc24e2b6fe.Property = global::System.Windows.Controls.Control.ForegroundProperty;
        setter_de452e7340c7403d900a60dc24e2b6fe.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Media.Brush>(typeof(global::System.Windows.Controls.HyperlinkButton), "Foreground", "#C00E30", () =>
        {
            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 14, 48));
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_108d21780d474e92a995d4333de2eb3b);
        return setter_de452e7340c7403d900a60dc24e2b6fe;
    }

    /// <summary>
    /// A separate extension for РазмерШрифта2, distinct from the one in the НазваниеОтчета style.
    /// Both look up the same key.
    /// </summary>
    private static global::System.Windows.Markup.StaticResourceExtension New_staticResource_20d7939bb65b43ecbf1bf966c67b1e90(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_5c96924a28b04c8d888ba1d8e6a7672f)
    {
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_20d7939bb65b43ecbf1bf966c67b1e90 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Markup.StaticResourceExtension>(xamlContext_5c96924a28b04c8d888ba1d8e6a7672f, new global::System.Windows.Markup.StaticResourceExtension());
        staticResourceExtension_20d7939bb65b43ecbf1bf966c67b1e90.ResourceKey = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.String>(typeof(global::System.Windows.Markup.StaticResourceExtension), "ResourceKey", "РазмерШрифта2", () =>
        {
            return "РазмерШрифта2";
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_5c96924a28b04c8d888ba1d8e6a7672f);
        return staticResourceExtension_20d7939bb65b43ecbf1bf966c67b1e90;
    }

    /// <summary>
    /// Control.FontSizeProperty with the РазмерШрифта2 value, so links and НазваниеОтчета text take
    /// their size from the same resource.
    /// </summary>
    private static global::System.Windows.Setter New_setter_031d880517a74ef8900aa02e80dd8008(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_ed3edc07a79a4a1eb7c54222b045725b)
    {
        global::System.Windows.Setter setter_031d880517a74ef8900aa02e80dd8008 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Setter>(xamlContext_ed3edc07a79a4a1eb7c54222b045725b, new global::System.Windows.Setter());
        setter_031d880517a74ef8900aa02e80dd8008.Property = global::System.Windows.Controls.Control.FontSizeProperty;
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_20d7939bb65b43ecbf1bf966c67b1e90 = New_staticResource_20d7939bb65b43ecbf1bf966c67b1e90(xamlContext_ed3edc07a79a4a1eb7c54222b045725b);
        setter_031d880517a74ef8900aa02e80dd8008.Value = global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_ed3edc07a79a4a1eb7c54222b045725b, staticResourceExtension_20d7939bb65b43ecbf1bf966c67b1e90);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_ed3edc07a79a4a1eb7c54222b045725b);
        return setter_031d880517a74ef8900aa02e80dd8008;
    }

    /// <summary>
    /// Builds the style stored as СсылкаНаОтчет. It is a HyperlinkButton style based on the
    /// resource Ссылка, with the #C00E30 foreground and the РазмерШрифта2 font size.
    /// </summary>
    private static global::System.Windows.Style New_style_3be5816be70e484bae84df0f94975bd1(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_589db13e23764e23aa52609b7798a07b)
    {
        global::System.Windows.Style style_3be5816be70e484bae84df0f94975bd1 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Style>(xamlContext_589db13e23764e23aa52609b7798a07b, new global::System.Windows.Style());
        style_3be5816be70e484bae84df0f94975bd1.TargetType = typeof(global::System.Windows.Controls.HyperlinkButton);
        global::System.Windows.Markup.StaticResourceExtension staticResourceExtension_35c31b3a01b544718a3e1cefc72c553a = New_staticResource_35c31b3a01b544718a3e1cefc72c553a(xamlContext_589db13e23764e23aa52609b7798a07b);
        // The same cast rule as for the TextBlock styles applies: the Ссылка resource must be a
        // Style or null.
        style_3be5816be70e484bae84df0f94975bd1.BasedOn = (global::System.Windows.Style)global::OpenSilver.Internal.Xaml.RuntimeHelpers.CallProvideValue<System.Object>(xamlContext_589db13e23764e23aa52609b7798a07b, staticResourceExtension_35c31b3a01b544718a3e1cefc72c553a);
        global::System.Windows.Setter setter_de452e7340c7403d900a60dc24e2b6fe = New_setter_de452e7340c7403d900a60dc24e2b6fe(xamlContext_589db13e23764e23aa52609b7798a07b);
        ((global::System.Collections.IList)style_3be5816be70e484bae84df0f94975bd1.Setters).Add(setter_de452e7340c7403d900a60dc24e2b6fe);
        global::System.Windows.Setter setter_031d880517a74ef8900aa02e80dd8008 = New_setter_031d880517a74ef8900aa02e80dd8008(xamlContext_589db13e23764e23aa52609b7798a07b);
        ((global::System.Collections.IList)style_3be5816be70e484bae84df0f94975bd1.Setters).Add(setter_031d880517a74ef8900aa02e80dd8008);
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_589db13e23764e23aa52609b7798a07b);
        return style_3be5816be70e484bae84df0f94975bd1;
    }

    /// <summary>
    /// A fixed column of 50 pixels. It keeps this width whatever size the grid has.
    /// </summary>
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_3072361f17f845c9b1d4309f768f1e1e(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_c21faf133bc24f23b774fbaf285844a5)
    {
        global::System.Windows.Controls.ColumnDefinition columnDefinition_3072361f17f845c9b1d4309f768f1e1e = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_c21faf133bc24f23b774fbaf285844a5, new global::System.Windows.Controls.ColumnDefinition());
        columnDefinition_3072361f17f845c9b1d4309f768f1e1e.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "50", () =>
        {
            return new global::System.Windows.GridLength(50d, global::System.Windows.GridUnitType.Pixel);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_c21faf133bc24f23b774fbaf285844a5);
        return columnDefinition_3072361f17f845c9b1d4309f768f1e1e;
    }

    /// <summary>
    /// A fixed column of 300 pixels, the widest fixed width in this class.
    /// </summary>
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_8e881d2fa2e04593a07a112fac2c0c0c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_d098b350d20348e7890075dde34563d5)
    {
        global::System.Windows.Controls.ColumnDefinition columnDefinition_8e881d2fa2e04593a07a112fac2c0c0c = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_d098b350d20348e7890075dde34563d5, new global::System.Windows.Controls.ColumnDefinition());
        columnDefinition_8e881d2fa2e04593a07a112fac2c0c0c.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "300", () =>
        {
            return new global::System.Windows.GridLength(300d, global::System.Windows.GridUnitType.Pixel);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_d098b350d20348e7890075dde34563d5);
        return columnDefinition_8e881d2fa2e04593a07a112fac2c0c0c;
    }

    /// <summary>
    /// A star column with weight 1 takes whatever width the fixed columns leave. For example, fixed
    /// columns of 50, 300 and 50 in a 600-wide grid leave 600 - 400 = 200 for it.
    /// </summary>
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_bd2237d51c73433799fdf4d0d024a3a8(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_823f15a7a6cf44efad2dec7a5963257c)
    {
        global::System.Windows.Controls.ColumnDefinition columnDefinition_bd2237d51c73433799fdf4d0d024a3a8 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_823f15a7a6cf44efad2dec7a5963257c, new global::System.Windows.Controls.ColumnDefinition());
        columnDefinition_bd2237d51c73433799fdf4d0d024a3a8.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "*", () =>
        {
            // The text "*" becomes GridLength(1, Star), which is a single share of the remaining
            // space.
            return new global::System.Windows.GridLength(1d, global::System.Windows.GridUnitType.Star);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_823f15a7a6cf44efad2dec7a5963257c);
        return columnDefinition_bd2237d51c73433799fdf4d0d024a3a8;
    }

    /// <summary>
    /// Another fixed 50-pixel column, built by its own helper so that it is a separate
    /// ColumnDefinition object from the first one.
    /// </summary>
    private static global::System.Windows.Controls.ColumnDefinition New_columnDefinition_abaa620a36fe47a0864dc3c65a9f4f3c(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_0b95a7b38d0e4952b8d95416d6887d0f)
    {
        global::System.Windows.Controls.ColumnDefinition columnDefinition_abaa620a36fe47a0864dc3c65a9f4f3c = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.ColumnDefinition>(xamlContext_0b95a7b38d0e4952b8d95416d6887d0f, new global::System.Windows.Controls.ColumnDefinition());
        columnDefinition_abaa620a36fe47a0864dc3c65a9f4f3c.Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.GridLength>(typeof(global::System.Windows.Controls.ColumnDefinition), "Width", "50", () =>
        {
            return new global::System.Windows.GridLength(50d, global::System.Windows.GridUnitType.Pixel);
        });
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_0b95a7b38d0e4952b8d95416d6887d0f);
        return columnDefinition_abaa620a36fe47a0864dc3c65a9f4f3c;
    }

    /// <summary>
    /// Builds an Image showing the logo resource at a width of 75, centred. No height is set, so
    /// under the default stretch the height follows from the width and the bitmap's aspect ratio.
    /// </summary>
    private static global::System.Windows.Controls.Image New_image_638d4fb555ae4b0c97cd308535750480(global::OpenSilver.Internal.Xaml.Context.XamlContext xamlContext_aac4a9715a6545a79f3a39fc4958575e)
    {
        global::System.Windows.Controls.Image image_638d4fb555ae4b0c97cd308535750480 = global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteStartObject<global::System.Windows.Controls.Image>(xamlContext_aac4a9715a6545a79f3a39fc4958575e, new global::System.Windows.Controls.Image());
        // The "/DorraTix;component/..." form points at a resource inside the
        // DorraTix assembly. Renaming the assembly or moving the file breaks the
        // image.
        image_638d4fb555ae4b0c97cd308535750480.Source = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Windows.Media.ImageSource>(typeof(global::System.Windows.Controls.Image), "Source", "/DorraTix;component/UI/quaritix-logo.png", () =>
        {
            return new global::System.Windows.Media.Imaging.BitmapImage(new global::System.Uri("/DorraTix;component/UI/quaritix-logo.png", global::System.UriKind.Relative));
        });
        ((global::System.Windows.FrameworkElement)image_638d4fb555ae4b0c97cd308535750480).Width = global::OpenSilver.Internal.Xaml.RuntimeHelpers.GetPropertyValue<global::System.Double>(typeof(global::System.Windows.Controls.Image), "Width", "75", () =>
        {
            return 75d;
        });
        ((global::System.Windows.FrameworkElement)image_638d4fb555ae4b0c97cd308535750480).HorizontalAlignment = global::System.Windows.HorizontalAlignment.Center;
        global::OpenSilver.Internal.Xaml.RuntimeHelpers.XamlContext_WriteEndObject(xamlContext_aac4a9715a6545a79f3a39fc4958575e);
        return image_638d4fb555ae4b0c97cd308535750480;
    }
}
