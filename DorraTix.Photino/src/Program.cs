/*
 * Opens a centered, resizable desktop window that hosts the OpenSilver App by loading a local HTML
 * page.
 */
using System;
using OpenSilver.Photino;

namespace DorraTix.Photino;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // WaitForClose blocks Main until the window closes, so the process runs as long as the
        // window.
        new global::Photino.NET.PhotinoWindow()
            .SetTitle("Quaritix")
            .SetUseOsDefaultSize(true)
            .Center()
            .SetResizable(true)
            .SetLogVerbosity(0)
            .ConfigureOpenSilver<App>()
            .Load("wwwroot/index.html")
            .WaitForClose();
    }
}
