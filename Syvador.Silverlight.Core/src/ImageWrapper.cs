/*
 * Wraps an image element, exposing it and passing Source straight through, on top of the framework
 * element wrapper's Loaded event and DataContext.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace Syvador.Silverlight.Core;

public class ImageWrapper: FrameworkElementWrapper, IImage
{
    public ImageWrapper(Image image) : base(image)
    {
        Image = image;
    }

    public Image Image { get; private set; }

    public ImageSource Source
    {
        get => Image.Source;
        set => Image.Source = value;
    }
}
