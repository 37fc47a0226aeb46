// Part of the headless OpenSilver stand-in: namespaces the code imports without using a type from them.
namespace System.Windows.Automation { public static class AutomationProperties { } }
namespace System.Windows.Documents { public abstract class TextElement : System.Windows.DependencyObject { } }
namespace System.Windows.Ink { public sealed class Stroke { } }
namespace OpenSilver.Controls { public static class ControlsInfo { } }
