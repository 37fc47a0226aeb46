/*
 * Opens a URL in the system's default handler. It first starts the URL directly; if that throws,
 * it retries by operating system: shell execution on Windows, xdg-open on Linux, open on macOS,
 * and rethrows the original error anywhere else.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Syvador.Silverlight.Core;

public static class Navigator
{
    public static void OpenUrl(Uri url) => OpenUrl(url.ToString());

    public static void OpenUrl(string url)
    {
        try
        {
            Process.Start(url);
        }
        catch
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                Process.Start("xdg-open", url);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Process.Start("open", url);
            }
            else
            {
                throw;
            }
        }
    }
}
