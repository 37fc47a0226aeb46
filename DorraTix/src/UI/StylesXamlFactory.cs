using System;
using System.Windows;
using OpenSilver.Internal.Xaml;

namespace DorraTix.UI;

/// <summary>
/// The loader the XAML compiler makes for /DorraTix;component/Styles.xaml, which the
/// UnsoldTicketsWindow factory merges into the window's resources.
/// </summary>
public sealed class ǀǀDorraTixǀǀComponentǀǀStylesǀǀXamlǀǀFactory : IXamlComponentLoader<ResourceDictionary>
{
    public void LoadComponent(ResourceDictionary component) => LoadComponent((object)component);

    public void LoadComponent(object component) =>
        Application.LoadComponent(component, new Uri("/DorraTix;component/Styles.xaml", UriKind.Relative));
}
