/*
 * User-control contract adding a Navigated event that hands subscribers a Uri.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface IPage : IUserControl
    {
        event Action<Uri> Navigated;
    }
}
