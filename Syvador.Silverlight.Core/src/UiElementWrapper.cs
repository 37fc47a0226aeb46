/*
 * Root of the wrapper hierarchy: keeps the platform element private and passes Visibility straight
 * through to it.
 */
using System.Windows;

namespace Syvador.Silverlight.Core;

public class UiElementWrapper: IUiElement
{
    public UiElementWrapper(UIElement uiElement) => UiElement = uiElement;

    private UIElement UiElement { get; set; }

    public Visibility Visibility
    {
        get => UiElement.Visibility;
        set => UiElement.Visibility = value;
    }
}
