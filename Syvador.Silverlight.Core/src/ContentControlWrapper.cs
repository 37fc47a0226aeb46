/*
 * Wraps a content control, exposing the wrapped instance and passing Content reads and writes
 * straight through to it, on top of the general control wrapper.
 */
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class ContentControlWrapper: ControlWrapper, IContentControl
{
    public ContentControlWrapper(ContentControl contentControl)
        : base(contentControl)
    {
        ContentControl = contentControl;
    }

    public ContentControl ContentControl { get; private set; }

    public object Content
    {
        get => ContentControl.Content;
        set => ContentControl.Content = value;
    }
}
