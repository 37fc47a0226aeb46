/*
 * Exposes the shared string resource as S and lets code in this library refresh every binding to
 * it at once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syvador.Silverlight.Core.Resources;

namespace Syvador.Silverlight.Core;

public class LocalizedStringsCore: INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each constructed instance is added to this static list so RaiseNotifyPropertyChanged can
    /// reach it; nothing here removes them.
    /// </summary>
    static readonly ICollection<LocalizedStringsCore> Instances = new List<LocalizedStringsCore>();
    static readonly StringsCore Str = new();

    public LocalizedStringsCore()
    {
        Instances.Add(this);
    }

    internal static void RaiseNotifyPropertyChanged()
    {
        // Only instances with subscribers are notified, and the shared resource is passed as the
        // sender.
        foreach(var instance in Instances.Where(instance => instance.PropertyChanged != null))
            instance.PropertyChanged(Str, new PropertyChangedEventArgs(nameof(S)));
    }

    public StringsCore S { get { return Str; } }
}
