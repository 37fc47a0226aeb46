/*
 * Downloads a PDF from UriToPrint, saves it in the user's Documents folder, and passes it to an
 * external PDF viewer for silent printing. It then deletes the file and ends the viewer. The
 * download runs in a task started when the window loads, and the file work is handed to a
 * dispatcher. The status label and the final DialogResult are set through the window's Dispatcher.
 * If the shared data holds a ticket, that ticket is also reported as printed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class PrintingDialog : ChildWindow
    {
        /// <summary>
        /// Source of the PDF; it must be set before the dialog is shown, because it is read once
        /// when the window loads.
        /// </summary>
        public Uri UriToPrint;

        public PrintingDialog()
        {
            InitializeComponent();
        }

        private void ProgressDownload()
        {
            labelProgress.Content = "Идёт скачивание файла. Не закрывайте приложение.";
        }

        private void ProgressPrinting()
        {
            labelProgress.Content = "Идёт печать файла. Не закрывайте приложение.";
        }

        private void PrintingWindowLoaded(object sender, RoutedEventArgs e)
        {
            ProgressDownload();

            new Task(async () =>
            {
                using(var client = new HttpClient())
                {
                    // A failed download gives no bytes: writing the file throws in the try block,
                    // the error is shown, and the finally below closes the dialog.
                    var bytes = await client.GetByteArrayAsync(UriToPrint).ContinueWith(t => t.IsFaulted ? null : t.Result);
                    Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                    {
                        var printed = false;
                        try
                        {
                            // A new GUID in the file name keeps repeated prints from overwriting
                            // each other's files.
                            var fileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                                "quaritix Билет " + Guid.NewGuid().ToString() + ".pdf");
                            File.WriteAllBytes(fileName, bytes);
                            // Marking as printed is requested before printing starts; only its
                            // failure is shown.
                            if (Data.Instance.Билет != null)
                                DI.Get<TicketService>().ПометитьРаспечатанным(
                                    Data.Instance.Ключ,
                                    Data.Instance.Билет,
                                    () =>
                                    {
                                    },
                                    DI.Get<IUiMessagesService>().DetailedError,
                                    () =>
                                    {
                                    },
                                    () =>
                                    {
                                    });
                            Dispatcher.BeginInvoke(ProgressPrinting);
                            // The arguments ask the viewer to print the file quietly.
                            // Process.Start returns at once, so the code does not wait for
                            // printing to finish.
                            Process.Start(@"c:\Program Files\Adobe\Acrobat DC\Acrobat\Acrobat.exe",
                                @"/n /s /t /h """ + fileName + @"""");

                            // A fixed 10-second wait gives the viewer time to open the file before
                            // deletion is tried.
                            Thread.Sleep(10000);

                            // Retries deletion up to 40 times, 500 ms apart, which adds about 20
                            // seconds after the first wait while the viewer may still hold the
                            // file. If every attempt fails, the file stays and no error is raised.
                            for (int i = 0; i < 40; i++)
                            {
                                try
                                {
                                    File.Delete(fileName);
                                    break;
                                }
                                catch
                                {
                                    Thread.Sleep(TimeSpan.FromMilliseconds(500));
                                }
                            }

                            // Force-ends every process with that image name, including viewer
                            // windows that this dialog did not start.
                            Process.Start("taskkill.exe", " /f /im Acrobat.exe");
                            printed = true;
                        }
                        catch (Exception ex)
                        {
                            DI.Get<IUiMessagesService>().DetailedError(ex);
                        }
                        finally
                        {
                            // Reports success only if every step above ran.
                            Dispatcher.BeginInvoke(() =>
                            {
                                DialogResult = printed;
                            });
                        }
                    });
                }
            }
            ).Start();
        }
    }
}
