// Part of the stand-in for OpenSilver's XAML runtime: reads a component's embedded .xaml and builds its objects onto the component.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml;
using System.Xml.Linq;
using OpenSilver.Internal;
using OpenSilver.Internal.Xaml;

namespace OpenSilver.Xaml
{
    public static class XamlLoader
    {
        /// <summary>
        /// This stub parses the embedded .xaml with XDocument when the component loads and builds
        /// its objects by reflection, while OpenSilver's compiler turns XAML into C# during the
        /// build; errors such as an unknown type, property or prefix therefore appear here only at
        /// run time, as a XamlParseException carrying the file, line and position.
        /// </summary>
        public static void LoadComponent(object component, Uri uri)
        {
            var (asm, path) = Locate(uri.OriginalString);
            XDocument doc;
            using (var stream = asm.GetManifestResourceStream(path))
            {
                if (stream == null) throw new XamlParseException($"No resource '{path}' in assembly '{asm.GetName().Name}' (from '{uri.OriginalString}').");
                doc = XDocument.Load(stream, LoadOptions.SetLineInfo);
            }
            new XamlReader(component, asm, path, doc.Root).Build(doc.Root, component);
        }

        internal static (Assembly, string) Locate(string uri)
        {
            uri = uri.Replace('\\', '/');
            var i = uri.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (i < 0) throw new XamlParseException($"'{uri}' is not a '/Assembly;component/Path' URI.");
            var name = uri.Substring(0, i).TrimStart('/');
            var asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name) ?? Assembly.Load(name);
            return (asm, uri.Substring(i + ";component/".Length));
        }
    }

    internal sealed class XamlReader : IServiceProvider, IAmbientResources
    {
        const string XNs = "http://schemas.microsoft.com/winfx/2006/xaml";
        const string McNs = "http://schemas.openxmlformats.org/markup-compatibility/2006";
        const string BlendNs = "http://schemas.microsoft.com/expression/blend/2008";
        const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly object Skip = new object();
        const string Located = "XamlReader.Located";
        static readonly ConcurrentDictionary<(string, string), Type> typeCache = new();
        static Dictionary<string, Type> presentationTypes;

        readonly object component;
        readonly Assembly assembly;
        readonly string path;
        readonly HashSet<string> ignorable = new() { McNs, BlendNs };
        readonly List<object> stack = new();
        readonly List<object> outer = new();
        readonly FrameworkElement templatedParent;
        readonly bool inTemplate;
        FrameworkElement scope;

        public XamlReader(object component, Assembly assembly, string path, XElement root)
        {
            this.component = component;
            this.assembly = assembly;
            this.path = path;
            scope = component as FrameworkElement;
            var mc = (string)root.Attribute(XName.Get("Ignorable", McNs));
            if (mc != null)
                foreach (var prefix in mc.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    if (root.GetNamespaceOfPrefix(prefix) is XNamespace ns) ignorable.Add(ns.NamespaceName);
        }

        // Reader for one instance of a template's content: sees the resources around the template's definition.
        XamlReader(XamlReader definer, FrameworkElement owner)
        {
            component = definer.component;
            assembly = definer.assembly;
            path = definer.path;
            ignorable = definer.ignorable;
            outer.AddRange(definer.outer);
            outer.AddRange(definer.stack);
            templatedParent = owner;
            inTemplate = true;
        }

        // ---- Objects

        public object Build(XElement e, object instance = null)
        {
            try
            {
                var type = instance?.GetType() ?? ResolveType(e.Name.Namespace, e.Name.LocalName, e);
                if (instance == null)
                {
                    if (typeof(FrameworkTemplate).IsAssignableFrom(type)) return BuildTemplate(e, type);
                    if (!e.HasElements && !string.IsNullOrWhiteSpace(e.Value)) return ValueParser.FromString(e.Value, type, s => TypeFromString(s, e));
                    instance = Activator.CreateInstance(type);
                    if (inTemplate && instance is FrameworkElement fe)
                    {
                        scope ??= fe;
                        fe.TemplatedParent = templatedParent;
                    }
                }
                stack.Add(instance);
                try
                {
                    if (instance is Setter setter) ApplySetter(e, setter);
                    else ApplyAttributes(e, instance);
                    foreach (var c in e.Elements())
                    {
                        if (ignorable.Contains(c.Name.NamespaceName)) continue;
                        var dot = c.Name.LocalName.IndexOf('.');
                        if (dot > 0) PropertyElement(instance, c, c.Name.LocalName.Substring(0, dot), c.Name.LocalName.Substring(dot + 1));
                        else Content(instance, c);
                    }
                }
                finally { stack.RemoveAt(stack.Count - 1); }
                return instance;
            }
            catch (Exception ex) when (!ex.Data.Contains(Located))
            {
                var li = (IXmlLineInfo)e;
                var inner = (ex as TargetInvocationException)?.InnerException ?? ex;
                var located = new XamlParseException($"/{assembly.GetName().Name};component/{path}({li.LineNumber},{li.LinePosition}) <{e.Name.LocalName}>: {inner.Message}", inner);
                located.Data[Located] = true;
                throw located;
            }
        }

        object BuildTemplate(XElement e, Type type)
        {
            var template = (FrameworkTemplate)Activator.CreateInstance(type);
            stack.Add(template);
            try
            {
                ApplyAttributes(e, template);
                var content = e.Elements().FirstOrDefault(c => !c.Name.LocalName.Contains('.') && !ignorable.Contains(c.Name.NamespaceName));
                if (content != null)
                {
                    var definer = new XamlReader(this, null);
                    template.ContentFactory = owner => (FrameworkElement)new XamlReader(definer, owner).Build(content);
                }
            }
            finally { stack.RemoveAt(stack.Count - 1); }
            return template;
        }

        void ApplyAttributes(XElement e, object target)
        {
            foreach (var a in e.Attributes())
            {
                if (a.IsNamespaceDeclaration) continue;
                var ns = a.Name.NamespaceName;
                var local = a.Name.LocalName;
                if (ns == XNs)
                {
                    if (local == "Name") SetName(target, a.Value);
                    continue;
                }
                if (ignorable.Contains(ns)) continue;
                if (ns == "" && local == "Name") { SetName(target, a.Value); continue; }
                var dot = local.IndexOf('.');
                if (dot > 0)
                {
                    Qualified(target, ns == "" ? e.GetDefaultNamespace() : a.Name.Namespace, local.Substring(0, dot), local.Substring(dot + 1), a.Value, e);
                    continue;
                }
                var evt = target.GetType().GetEvent(local);
                if (evt != null) { Wire(target, evt, a.Value); continue; }
                Member(target, target.GetType(), local, a.Value, e);
            }
        }

        void ApplySetter(XElement e, Setter setter)
        {
            var prop = (string)e.Attribute("Property");
            if (prop != null)
            {
                var dot = prop.IndexOf('.');
                Type owner;
                if (dot > 0)
                {
                    var (ns, name) = SplitPrefixed(prop.Substring(0, dot), e);
                    owner = ResolveType(ns, name, e);
                    prop = prop.Substring(dot + 1);
                }
                else owner = stack.OfType<Style>().LastOrDefault()?.TargetType ?? throw new XamlParseException($"Setter '{prop}' outside a Style with a TargetType.");
                setter.Property = FindDp(owner, prop.Trim()) ?? throw new XamlParseException($"No dependency property '{prop}' on {owner.Name}.");
            }
            var value = e.Attribute("Value");
            if (value != null)
            {
                var v = Value(value.Value, setter.Property?.PropertyType ?? typeof(object), e, setter);
                if (v != Skip) setter.Value = v is BindingBase || v == null ? v : ValueParser.ConvertTo(v, setter.Property.PropertyType);
            }
        }

        // ---- Properties

        static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null && p.GetIndexParameters().Length == 0) return p;
            }
            return null;
        }

        static DependencyProperty FindDp(Type type, string name) =>
            type.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null) as DependencyProperty;

        void Member(object target, Type type, string name, string text, XElement e)
        {
            var prop = FindProperty(type, name);
            var dp = FindDp(type, name);
            var ptype = prop?.PropertyType ?? dp?.PropertyType ?? throw new XamlParseException($"{type.Name} has no property or event '{name}'.");
            if (target is ResourceDictionary && name == nameof(ResourceDictionary.Source) && !text.Contains(";component/")) text = Relative(text);
            var value = Value(text, ptype, e, target);
            if (value != Skip) Assign(target, prop, dp, ptype, value);
        }

        static void Assign(object target, PropertyInfo prop, DependencyProperty dp, Type ptype, object value)
        {
            if (value is BindingBase binding && !typeof(BindingBase).IsAssignableFrom(ptype))
            {
                if (dp == null) throw new XamlParseException($"A Binding can only be set on a dependency property ('{prop?.Name}').");
                BindingOperations.SetBinding((DependencyObject)target, dp, binding);
                return;
            }
            if (prop != null ? prop.SetMethod?.IsPublic == true : dp != null)
            {
                if (prop != null) prop.SetValue(target, ValueParser.ConvertTo(value, ptype));
                else ((DependencyObject)target).SetValue(dp, ValueParser.ConvertTo(value, ptype));
            }
            else if (prop.GetValue(target) is IList list && value is IEnumerable items)
                foreach (var item in items.Cast<object>().ToList()) list.Add(item);
            else if (dp != null) ((DependencyObject)target).SetValue(dp, ValueParser.ConvertTo(value, ptype));
            else throw new XamlParseException($"Property '{prop.Name}' is read-only.");
        }

        // Owner.Member: an attached property, or an owner-qualified ordinary one (TextBlock.FontSize on a TextBlock).
        void Qualified(object target, XNamespace ns, string owner, string name, string text, XElement e)
        {
            var ownerType = ResolveType(ns, owner, e);
            if (ownerType.IsInstanceOfType(target) && FindProperty(ownerType, name) != null) { Member(target, target.GetType(), name, text, e); return; }
            var set = ownerType.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static);
            var dp = FindDp(ownerType, name);
            var ptype = set?.GetParameters()[1].ParameterType ?? dp?.PropertyType ?? throw new XamlParseException($"No attached property '{owner}.{name}'.");
            var value = Value(text, ptype, e, target);
            if (value == Skip) return;
            if (value is BindingBase b && dp != null) BindingOperations.SetBinding((DependencyObject)target, dp, b);
            else if (set != null) set.Invoke(null, new[] { target, ValueParser.ConvertTo(value, ptype) });
            else ((DependencyObject)target).SetValue(dp, ValueParser.ConvertTo(value, ptype));
        }

        void PropertyElement(object target, XElement c, string owner, string name)
        {
            var ownerType = ResolveType(c.Name.Namespace, owner, c);
            var kids = c.Elements().Where(k => !ignorable.Contains(k.Name.NamespaceName)).ToList();
            if (!ownerType.IsInstanceOfType(target) && FindProperty(ownerType, name) == null)
            {
                var set = ownerType.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static) ?? throw new XamlParseException($"No attached property '{owner}.{name}'.");
                var ptype = set.GetParameters()[1].ParameterType;
                set.Invoke(null, new[] { target, kids.Count == 0 ? ValueParser.FromString(c.Value, ptype) : ValueParser.ConvertTo(Build(kids[0]), ptype) });
                return;
            }
            if (kids.Count == 0)
            {
                if (!string.IsNullOrWhiteSpace(c.Value)) Member(target, target.GetType(), name, c.Value, c);
                return;
            }
            foreach (var k in kids) AddToProperty(target, name, k, kids.Count == 1);
        }

        void Content(object target, XElement c)
        {
            var cp = target.GetType().GetCustomAttribute<ContentPropertyAttribute>(true);
            if (cp != null) AddToProperty(target, cp.Name, c, true);
            else if (target is IDictionary dict) { var v = Build(c); dict[KeyOf(c, v)] = v; }
            else if (target is IList list) list.Add(Build(c));
            else throw new XamlParseException($"{target.GetType().Name} takes no content.");
        }

        // One child element for property `name`: set it, or add it to the collection the property holds.
        void AddToProperty(object target, string name, XElement kid, bool single)
        {
            var prop = FindProperty(target.GetType(), name);
            var dp = FindDp(target.GetType(), name);
            var ptype = prop?.PropertyType ?? dp?.PropertyType ?? throw new XamlParseException($"{target.GetType().Name} has no property '{name}'.");
            var collection = typeof(IList).IsAssignableFrom(ptype) || typeof(IDictionary).IsAssignableFrom(ptype);
            if (single && !(collection && !ptype.IsAssignableFrom(ElementType(kid))))
            {
                Assign(target, prop, dp, ptype, Build(kid));
                return;
            }
            var current = prop != null ? prop.GetValue(target) : ((DependencyObject)target).GetValue(dp);
            if (current == null)
            {
                current = Activator.CreateInstance(ptype);
                Assign(target, prop, dp, ptype, current);
            }
            var value = Build(kid);
            if (current is IDictionary dict) dict[KeyOf(kid, value)] = value;
            else ((IList)current).Add(value);
        }

        Type ElementType(XElement e) => ResolveType(e.Name.Namespace, e.Name.LocalName, e);

        static object KeyOf(XElement e, object value) =>
            (object)((string)e.Attribute(XName.Get("Key", XNs)) ?? (string)e.Attribute(XName.Get("Name", XNs)) ?? (string)e.Attribute("Name"))
            ?? (value is Style s && s.TargetType != null ? s.TargetType : throw new XamlParseException($"Resource <{e.Name.LocalName}> has no x:Key."));

        void SetName(object target, string name)
        {
            name = name.Trim();
            var prop = FindProperty(target.GetType(), "Name");
            if (prop != null && prop.PropertyType == typeof(string) && prop.SetMethod?.IsPublic == true) prop.SetValue(target, name);
            scope?.RegisterName(name, target);
        }

        void Wire(object target, EventInfo evt, string handler)
        {
            var method = component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.Name == handler.Trim() && m.GetParameters().Length == 2)
                .Select(m => Delegate.CreateDelegate(evt.EventHandlerType, component, m, false)).FirstOrDefault(d => d != null);
            // A handler that cannot be bound is ignored without an error in this stub. That covers
            // a missing method, one without exactly two parameters, or one whose signature does
            // not fit the event. In compiled XAML a handler named in markup but not found in the
            // code-behind fails the build.
            if (method != null) evt.AddEventHandler(target, method);
        }

        // ---- Values and markup extensions

        object Value(string text, Type ptype, XElement e, object target)
        {
            var t = text.TrimStart();
            if (t.StartsWith("{}")) return ValueParser.FromString(t.Substring(2), ptype, s => TypeFromString(s, e));
            if (!t.StartsWith("{")) return ValueParser.FromString(text, ptype, s => TypeFromString(s, e));
            return Markup(t, e, target);
        }

        object Markup(string text, XElement e, object target)
        {
            var inner = text.Trim();
            if (!inner.EndsWith("}")) throw new XamlParseException($"Bad markup extension '{text}'.");
            inner = inner.Substring(1, inner.Length - 2).Trim();
            var sp = inner.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
            var name = sp < 0 ? inner : inner.Substring(0, sp);
            var args = SplitArgs(sp < 0 ? "" : inner.Substring(sp + 1));
            var (ns, local) = SplitPrefixed(name, e);
            if (ns.NamespaceName == XNs && local == "Null") return null;
            // Only x:Null, StaticResource, TemplateBinding and Binding are recognized here. Any
            // other extension throws. That includes a nested {RelativeSource ...} inside a Binding
            // and custom MarkupExtension subclasses, both of which OpenSilver's XAML accepts.
            switch (local)
            {
                case "StaticResource":
                case "StaticResourceExtension":
                    return new StaticResourceExtension(args.Count > 0 ? Unquote(args[0].value) : null).ProvideValue(this);
                case "TemplateBinding":
                    var owner = (target as FrameworkElement)?.TemplatedParent;
                    return owner == null ? Skip : new Binding(Unquote(args[0].value)) { Source = owner };
                case "Binding":
                    var binding = new Binding();
                    foreach (var (key, value) in args)
                    {
                        var prop = FindProperty(typeof(Binding), key ?? "Path") ?? throw new XamlParseException($"Binding has no '{key}'.");
                        var v = value.StartsWith("{") ? Markup(value, e, binding) : ValueParser.FromString(Unquote(value), prop.PropertyType);
                        prop.SetValue(binding, ValueParser.ConvertTo(v, prop.PropertyType));
                    }
                    return binding;
            }
            throw new XamlParseException($"Unsupported markup extension '{name}'.");
        }

        static List<(string key, string value)> SplitArgs(string s)
        {
            var parts = new List<(string, string)>();
            int depth = 0, start = 0;
            var quote = '\0';
            for (int i = 0; i <= s.Length; i++)
            {
                var ch = i < s.Length ? s[i] : ',';
                if (quote != '\0') { if (ch == quote) quote = '\0'; continue; }
                if (ch == '\'' || ch == '"') quote = ch;
                else if (ch == '{') depth++;
                else if (ch == '}') depth--;
                else if (ch == ',' && depth == 0)
                {
                    var part = s.Substring(start, i - start).Trim();
                    start = i + 1;
                    if (part.Length == 0) continue;
                    var eq = part.IndexOf('=');
                    var brace = part.IndexOf('{');
                    if (eq > 0 && (brace < 0 || eq < brace)) parts.Add((part.Substring(0, eq).Trim(), part.Substring(eq + 1).Trim()));
                    else parts.Add((null, part));
                }
            }
            return parts;
        }

        static string Unquote(string s) => s.Length >= 2 && (s[0] == '\'' || s[0] == '"') && s[s.Length - 1] == s[0] ? s.Substring(1, s.Length - 2) : s;

        object IServiceProvider.GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;

        bool IAmbientResources.TryFindResource(object key, out object value)
        {
            for (int i = stack.Count - 1; i >= 0; i--) if (RuntimeHelpers.TryFindIn(stack[i], key, out value)) return true;
            for (int i = outer.Count - 1; i >= 0; i--) if (RuntimeHelpers.TryFindIn(outer[i], key, out value)) return true;
            if (templatedParent != null && FrameworkElement.TryFindResource(templatedParent, key, out value)) return true;
            return FrameworkElement.TryFindResource(component, key, out value);
        }

        // "..\Resources.xaml" next to this file -> "/Assembly;component/Resources.xaml"
        string Relative(string uri)
        {
            var parts = path.Split('/').ToList();
            parts.RemoveAt(parts.Count - 1);
            foreach (var p in uri.Replace('\\', '/').Split('/'))
            {
                if (p == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else if (p != "." && p != "") parts.Add(p);
            }
            return "/" + assembly.GetName().Name + ";component/" + string.Join("/", parts);
        }

        // ---- Types

        (XNamespace, string) SplitPrefixed(string name, XElement e)
        {
            var colon = name.IndexOf(':');
            if (colon < 0) return (e.GetDefaultNamespace(), name.Trim());
            var prefix = name.Substring(0, colon).Trim();
            return (e.GetNamespaceOfPrefix(prefix) ?? throw new XamlParseException($"Unknown prefix '{prefix}'."), name.Substring(colon + 1).Trim());
        }

        Type TypeFromString(string s, XElement e)
        {
            var (ns, name) = SplitPrefixed(s, e);
            return ResolveType(ns, name, e);
        }

        Type ResolveType(XNamespace ns, string name, XElement e)
        {
            var uri = ns.NamespaceName;
            var key = (uri.StartsWith("clr-namespace:") && !uri.Contains("assembly=") ? uri + ";" + assembly.GetName().Name : uri, name);
            return typeCache.GetOrAdd(key, _ => FindType(uri, name)) ?? throw new XamlParseException($"Unknown type '{name}' in '{uri}'.");
        }

        Type FindType(string uri, string name)
        {
            if (uri.StartsWith(PresentationNs)) return Presentation().TryGetValue(name, out var t) ? t : null;
            string clrNs = null, asmName = null;
            if (uri.StartsWith("using:")) clrNs = uri.Substring(6).Trim();
            else if (uri.StartsWith("clr-namespace:"))
                foreach (var part in uri.Substring(14).Split(';'))
                {
                    var eq = part.IndexOf('=');
                    if (eq < 0) clrNs = part.Trim();
                    else if (part.Substring(0, eq).Trim() == "assembly") asmName = part.Substring(eq + 1).Trim();
                }
            if (clrNs == null) return null;
            var full = clrNs + "." + name;
            var candidates = new List<Assembly> { assembly };
            if (asmName != null) try { candidates.Insert(0, Assembly.Load(asmName)); } catch (IOException) { }
            candidates.Add(typeof(FrameworkElement).Assembly);
            candidates.Add(typeof(object).Assembly);
            candidates.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            return candidates.Select(a => a.GetType(full)).FirstOrDefault(t => t != null && t.IsPublic);
        }

        static Dictionary<string, Type> Presentation()
        {
            if (presentationTypes != null) return presentationTypes;
            var map = new Dictionary<string, Type>();
            foreach (var t in typeof(FrameworkElement).Assembly.GetExportedTypes())
                if (t.Namespace != null && (t.Namespace == "System.Windows" || t.Namespace.StartsWith("System.Windows.")) && !t.IsNested
                    && (!map.ContainsKey(t.Name) || t.Namespace == "System.Windows.Controls"))
                    map[t.Name] = t;
            return presentationTypes = map;
        }
    }
}
