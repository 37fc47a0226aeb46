// Part of the stand-in for OpenSilver's XAML compiler: writes the x:Class partial (base class, x:Name fields, InitializeComponent).
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;

namespace XamlGenerator
{
    [Generator(LanguageNames.CSharp)]
    public sealed class XamlCodeBehindGenerator : IIncrementalGenerator
    {
        const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";
        const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        static readonly DiagnosticDescriptor DuplicateClass = new DiagnosticDescriptor("XAMLGEN001", "Duplicate x:Class",
            "x:Class '{0}' is also given by '{1}'; '{2}' is skipped", "XamlGenerator", DiagnosticSeverity.Warning, true);
        static readonly DiagnosticDescriptor BadXaml = new DiagnosticDescriptor("XAMLGEN002", "Unreadable XAML",
            "'{0}' cannot be read: {1}", "XamlGenerator", DiagnosticSeverity.Warning, true);

        sealed class XamlFile
        {
            public string Path, LogicalName, Text;
        }

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var files = context.AdditionalTextsProvider
                .Where(t => t.Path.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
                .Combine(context.AnalyzerConfigOptionsProvider)
                .Select((p, ct) =>
                {
                    p.Right.GetOptions(p.Left).TryGetValue("build_metadata.AdditionalFiles.LogicalName", out var logical);
                    return new XamlFile { Path = p.Left.Path, LogicalName = logical, Text = p.Left.GetText(ct)?.ToString() };
                });
            context.RegisterSourceOutput(context.CompilationProvider.Combine(files.Collect()), (spc, p) => Execute(spc, p.Left, p.Right));
        }

        static void Execute(SourceProductionContext spc, Compilation compilation, ImmutableArray<XamlFile> files)
        {
            var taken = new Dictionary<string, string>();
            var presentation = PresentationTypes(compilation);
            foreach (var file in files.OrderBy(f => f.Path, StringComparer.Ordinal))
            {
                XDocument doc;
                try { doc = XDocument.Parse(file.Text ?? ""); }
                catch (Exception e)
                {
                    spc.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.None, file.Path, e.Message));
                    continue;
                }
                var root = doc.Root;
                var xClass = (string)root.Attribute(XName.Get("Class", XamlNs));
                if (string.IsNullOrWhiteSpace(xClass)) continue;
                xClass = xClass.Trim();
                if (taken.TryGetValue(xClass, out var first))
                {
                    spc.ReportDiagnostic(Diagnostic.Create(DuplicateClass, Location.None, xClass, first, file.Path));
                    continue;
                }
                taken[xClass] = file.Path;
                var source = Generate(compilation, presentation, file, root, xClass);
                if (source != null)
                    spc.AddSource(xClass + ".xaml.g.cs", SourceText.From(source, Encoding.UTF8));
            }
        }

        static Dictionary<string, INamedTypeSymbol> PresentationTypes(Compilation compilation)
        {
            var map = new Dictionary<string, INamedTypeSymbol>();
            var asm = compilation.SourceModule.ReferencedAssemblySymbols.FirstOrDefault(a => a.Name == "OpenSilver");
            if (asm == null) return map;
            var stack = new Stack<INamespaceSymbol>();
            stack.Push(asm.GlobalNamespace);
            while (stack.Count > 0)
            {
                var ns = stack.Pop();
                foreach (var child in ns.GetNamespaceMembers()) stack.Push(child);
                var name = ns.ToDisplayString();
                if (name != "System.Windows" && !name.StartsWith("System.Windows.", StringComparison.Ordinal)) continue;
                foreach (var t in ns.GetTypeMembers())
                    if (t.DeclaredAccessibility == Accessibility.Public && (!map.ContainsKey(t.Name) || name == "System.Windows.Controls"))
                        map[t.Name] = t;
            }
            return map;
        }

        static string TypeName(Compilation compilation, Dictionary<string, INamedTypeSymbol> presentation, XElement e)
        {
            var ns = e.Name.NamespaceName;
            var name = e.Name.LocalName;
            string clrNs = null;
            if (ns.StartsWith("clr-namespace:", StringComparison.Ordinal)) clrNs = ns.Substring(14).Split(';')[0].Trim();
            else if (ns.StartsWith("using:", StringComparison.Ordinal)) clrNs = ns.Substring(6).Trim();
            if (clrNs != null)
            {
                var t = compilation.GetTypeByMetadataName(clrNs + "." + name);
                return t != null ? t.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat) : "global::" + clrNs + "." + name;
            }
            if (presentation.TryGetValue(name, out var p)) return p.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);
            return "global::System.Windows.Controls." + name;
        }

        static bool IsTemplate(XElement e) =>
            e.Name.LocalName == "DataTemplate" || e.Name.LocalName == "ControlTemplate" || e.Name.LocalName == "ItemsPanelTemplate";

        static void CollectNames(XElement e, List<(string name, XElement element)> names)
        {
            if (IsTemplate(e)) return;
            if (!e.Name.LocalName.Contains("."))
            {
                var n = (string)e.Attribute(XName.Get("Name", XamlNs)) ?? (string)e.Attribute("Name");
                if (!string.IsNullOrWhiteSpace(n) && names.All(x => x.name != n.Trim())) names.Add((n.Trim(), e));
            }
            foreach (var c in e.Elements()) CollectNames(c, names);
        }

        static string Generate(Compilation compilation, Dictionary<string, INamedTypeSymbol> presentation, XamlFile file, XElement root, string xClass)
        {
            var existing = compilation.GetTypeByMetadataName(xClass);
            if (existing != null && existing.GetMembers("InitializeComponent").Any()) return null;
            var dot = xClass.LastIndexOf('.');
            var ns = dot < 0 ? null : xClass.Substring(0, dot);
            var cls = xClass.Substring(dot + 1);
            var baseType = TypeName(compilation, presentation, root);
            var isApplication = baseType == "global::System.Windows.Application";
            var names = new List<(string name, XElement element)>();
            CollectNames(root, names);
            if (isApplication) names.Clear();
            var logical = string.IsNullOrEmpty(file.LogicalName) ? System.IO.Path.GetFileName(file.Path) : file.LogicalName.Replace('\\', '/');
            var uri = "/" + compilation.AssemblyName + ";component/" + logical;

            var sb = new StringBuilder();
            sb.AppendLine("// <auto-generated>XAML compiler stand-in output for " + logical + "</auto-generated>");
            sb.AppendLine("#pragma warning disable");
            if (ns != null) sb.AppendLine("namespace " + ns).AppendLine("{");
            var declaresBase = existing != null && existing.BaseType != null && existing.BaseType.SpecialType != SpecialType.System_Object;
            var connector = existing?.AllInterfaces.FirstOrDefault(i => i.ToDisplayString() == "OpenSilver.Internal.Xaml.IComponentConnector");
            var needsConnect = connector != null && connector.GetMembers("Connect").Any(m => existing.FindImplementationForInterfaceMember(m) == null);
            sb.Append(existing == null ? "    public partial class " : "    partial class ").Append(cls);
            if (!declaresBase) sb.Append(" : ").Append(baseType);
            sb.AppendLine().AppendLine("    {");
            foreach (var (name, element) in names)
            {
                if (existing != null && existing.GetMembers(name).Any()) continue;
                var modifier = ((string)element.Attribute(XName.Get("FieldModifier", XamlNs)))?.Trim().ToLowerInvariant();
                if (string.IsNullOrEmpty(modifier)) modifier = "internal";
                sb.AppendLine("        " + modifier + " " + TypeName(compilation, presentation, element) + " " + name + ";");
            }
            if (existing == null || !existing.GetMembers("_contentLoaded").Any())
                sb.AppendLine("        private bool _contentLoaded;");
            sb.AppendLine("        public void InitializeComponent()");
            sb.AppendLine("        {");
            sb.AppendLine("            if (_contentLoaded) return;");
            sb.AppendLine("            _contentLoaded = true;");
            sb.AppendLine("            global::System.Windows.Application.LoadComponent(this, new global::System.Uri(\"" + uri + "\", global::System.UriKind.Relative));");
            foreach (var (name, element) in names)
                if (existing == null || !existing.GetMembers(name).Any())
                    sb.AppendLine("            this." + name + " = (" + TypeName(compilation, presentation, element) + ")this.FindName(\"" + name + "\");");
            sb.AppendLine("        }");
            if (needsConnect)
                sb.AppendLine("        void global::OpenSilver.Internal.Xaml.IComponentConnector.Connect(int connectionId, object target) { } // events are wired by name when the XAML is read");
            sb.AppendLine("    }");
            if (ns != null) sb.AppendLine("}");
            return sb.ToString();
        }
    }
}
