using System;

namespace DorraTix.Controllers
{
    /// <summary>Code-analysis marker for a method that raises PropertyChanged.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
