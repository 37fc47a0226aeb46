// Part of the stand-in for OpenSilver's XAML runtime: the helpers, context and interfaces that XAML-compiler output calls.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using System.Xaml;
using OpenSilver.Internal.Xaml.Context;

namespace OpenSilver.Internal.Xaml
{
    public interface IXamlComponentFactory { object CreateComponent(); }
    public interface IXamlComponentFactory<out T> : IXamlComponentFactory { new T CreateComponent(); }
    public interface IXamlComponentLoader { void LoadComponent(object component); }
    public interface IXamlComponentLoader<in T> : IXamlComponentLoader { void LoadComponent(T component); }
    public interface IComponentConnector { void Connect(int connectionId, object target); }

    // Resource lookup from where a markup extension is being read.
    internal interface IAmbientResources { bool TryFindResource(object key, out object value); }

    public static class RuntimeHelpers
    {
        public static XamlContext Create_XamlContext() => new XamlContext();

        public static void XamlContext_InitializeNameScope(XamlContext context, object instance)
        {
            context.Root = instance;
            context.NameScope = instance as FrameworkElement;
        }

        public static T XamlContext_WriteStartObject<T>(XamlContext context, T instance)
        {
            if (context.InTemplate && context.NameScope == null && instance is FrameworkElement fe) context.NameScope = fe;
            context.Objects.Add(instance);
            return instance;
        }

        public static void XamlContext_WriteEndObject(XamlContext context) => context.Objects.RemoveAt(context.Objects.Count - 1);

        public static void XamlContext_SetConnectionId(XamlContext context, int connectionId, object instance) =>
            (context.Root as IComponentConnector)?.Connect(connectionId, instance);

        public static void XamlContext_RegisterName(XamlContext context, string name, object scopedElement) =>
            context.NameScope?.RegisterName(name, scopedElement);

        public static void XamlContext_SetTemplatedParent(XamlContext context, FrameworkElement element) =>
            element.TemplatedParent = context.TemplatedParent;

        public static void SetTemplateContent(FrameworkTemplate template, XamlContext xamlContext, Func<IFrameworkElement, XamlContext, IFrameworkElement> factory)
        {
            var outer = new List<object>(xamlContext.Outer);
            outer.AddRange(xamlContext.Objects);
            var root = xamlContext.Root;
            template.ContentFactory = owner => (FrameworkElement)factory(owner, new XamlContext { Root = root, InTemplate = true, TemplatedParent = owner, Outer = outer });
        }

        public static T GetPropertyValue<T>(Type ownerType, string propertyName, string propertyValue, Func<T> directConverter) =>
            directConverter != null ? directConverter() : ConvertFromInvariantString<T>(propertyValue);

        public static T CallProvideValue<T>(XamlContext context, IMarkupExtension<T> markupExtension) => markupExtension.ProvideValue(context);

        public static T ConvertFromInvariantString<T>(string value) => (T)ValueParser.FromString(value, typeof(T));

        // Resources of one object met on the way up: a dictionary, an element's resources, the application's.
        internal static bool TryFindIn(object o, object key, out object value)
        {
            value = null;
            return o switch
            {
                ResourceDictionary rd => rd.TryGet(key, out value),
                FrameworkElement fe => fe.Resources.TryGet(key, out value),
                Application app => app.Resources != null && app.Resources.TryGet(key, out value),
                _ => false,
            };
        }
    }
}

namespace OpenSilver.Internal.Xaml.Context
{
    public sealed class XamlContext : IServiceProvider, IAmbientResources
    {
        internal object Root;
        internal FrameworkElement NameScope;
        internal FrameworkElement TemplatedParent;
        internal bool InTemplate;
        internal readonly List<object> Objects = new();
        internal List<object> Outer = new();

        object IServiceProvider.GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;

        bool IAmbientResources.TryFindResource(object key, out object value)
        {
            for (int i = Objects.Count - 1; i >= 0; i--) if (RuntimeHelpers.TryFindIn(Objects[i], key, out value)) return true;
            for (int i = Outer.Count - 1; i >= 0; i--) if (RuntimeHelpers.TryFindIn(Outer[i], key, out value)) return true;
            if (TemplatedParent != null && FrameworkElement.TryFindResource(TemplatedParent, key, out value)) return true;
            return FrameworkElement.TryFindResource(Root, key, out value);
        }
    }
}

namespace System.Xaml
{
    public interface IMarkupExtension<out T> { T ProvideValue(IServiceProvider serviceProvider); }
}

namespace System.Windows.Markup
{
    public abstract class MarkupExtension
    {
        public abstract object ProvideValue(IServiceProvider serviceProvider);
    }

    public class StaticResourceExtension : MarkupExtension, IMarkupExtension<object>
    {
        public StaticResourceExtension() { }
        public StaticResourceExtension(object resourceKey) { ResourceKey = resourceKey; }
        public object ResourceKey { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var ambient = serviceProvider?.GetService(typeof(OpenSilver.Internal.Xaml.IAmbientResources)) as OpenSilver.Internal.Xaml.IAmbientResources;
            object value;
            if (ambient != null ? ambient.TryFindResource(ResourceKey, out value) : FrameworkElement.TryFindResource(null, ResourceKey, out value)) return value;
            throw new XamlParseException($"Cannot find a resource with the name/key '{ResourceKey}'.");
        }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message, Exception innerException = null) : base(message, innerException) { }
    }
}
