/*
 * Downloads a file over HTTP into the user's Documents folder on a background task and reports the
 * outcome through the IUiMessagesService registered in DI. Both methods return as soon as the task
 * is started, so callers get no result and no exception. Failures are turned into information
 * messages instead. DownloadAndOpenReport buffers the whole body and then asks the shell to open
 * the saved file. DownloadFile streams the body to disk, can rename the file, and checks that the
 * target stays inside Documents.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Syvador.Silverlight.Core.Services
{
    public static class FileDownloadService
    {
        public static void DownloadAndOpenReport(
            string uri)
        {
            // The work runs inside a task that is started below and never awaited, so results
            // surface only as UI messages.
            var task = new Task(async () =>
            {
                try
                {
                    using var client = new HttpClient();

                    var responseBytes = await client.GetByteArrayAsync(new Uri(uri));

                    // The saved name is the last segment of the URI, so .../reports/sales.pdf
                    // becomes Documents/sales.pdf. An existing file with that name is overwritten.
                    var filename = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + Path.GetFileName(uri);
                    await File.WriteAllBytesAsync(filename, responseBytes);

                    try
                    {
                        // UseShellExecute has the operating system open the file with its
                        // associated program. If that fails, the file is still on disk, so the
                        // user is told where it is.
                        new Process
                            {
                                StartInfo = new ProcessStartInfo(filename)
                                            {
                                                UseShellExecute = true
                                            }
                            }
                            .Start();
                    }
                    catch (Exception)
                    {
                        DI.Get<IUiMessagesService>().Information("Отчёт сохранен в папке Документы");
                    }
                }
                catch (Exception e)
                {
                    DI.Get<IUiMessagesService>()
                      .Information("Не удалось сохранить файл: " + e.Message);
                }
            });
            task.Start();
        }
        
        public static void DownloadFile(string uri, string customFilename)
        {
            var task = new Task(async () =>
                                {
                                    try
                                    {
                                        using var client = new HttpClient();

                                        // Начинаем загрузку
                                        using var response = await client.GetAsync(new Uri(uri), HttpCompletionOption.ResponseHeadersRead);

                                        // Проверяем успешность запроса
                                        response.EnsureSuccessStatusCode();

                                        // Определяем имя файла из URI
                                        var filename = Path.GetFileName(uri);

                                        // Если предоставлено имя файла, используем его
                                        if (!string.IsNullOrEmpty(customFilename))
                                            filename = customFilename + Path.GetExtension(uri);

                                        // Полный путь для сохранения файла
                                        var folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar;
                                        // Both paths are normalised so that '..' segments in the
                                        // name are resolved before the containment check. For
                                        // example, a custom name of '..\x' resolves next to
                                        // Documents rather than inside it and is rejected.
                                        var basePath = Path.GetFullPath(folder);
                                        // A name that resolves to the folder itself fails the
                                        // length test. An empty name taken from a URI ending in
                                        // '/' is one such case.
                                        var fullPath = Path.GetFullPath(folder + filename);

                                        // Файл должен оставаться внутри папки Документы
                                        if (fullPath.Length <= basePath.Length ||
                                            !fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                                            throw new InvalidOperationException("Недопустимое имя файла: " + filename);

                                        // Создаем поток для записи файла
                                        await using var fileStream = new FileStream(fullPath, FileMode.Create, FileAccess.Write, FileShare.None);

                                        // Читаем ответ и записываем его в файл
                                        await using var contentStream = await response.Content.ReadAsStreamAsync();

                                        // Copies in 4096-byte chunks, so the whole body is never
                                        // held in memory. ResponseHeadersRead lets reading begin
                                        // once the headers have arrived.
                                        var buffer = new byte[4096];
                                        long totalBytesRead = 0;
                                        // When the response has no Content-Length, -1 turns off
                                        // the progress output.
                                        var totalBytes = response.Content.Headers.ContentLength ?? -1;

                                        int bytesRead;
                                        while ((bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                                        {
                                            await fileStream.WriteAsync(buffer, 0, bytesRead);
                                            totalBytesRead += bytesRead;

                                            // Отображаем прогресс (опционально)
                                            if (totalBytes > 0)
                                            {
                                                // Example: 2048 of 8192 bytes gives 25. The double
                                                // division keeps the fraction until the final
                                                // truncation to int.
                                                var progress = (int)((double)totalBytesRead / totalBytes * 100);
                                                Console.WriteLine($"Downloading... {progress}%");
                                            }
                                        }

                                        // Reports the final name, which is the custom name plus
                                        // the URI's extension when a custom name was given.
                                        DI.Get<IUiMessagesService>().Information("Файл сохранен в папке Документы под именем:\n" + filename);
                                    }
                                    catch (Exception e)
                                    {
                                        DI.Get<IUiMessagesService>()
                                          .Information("Не удалось сохранить файл: " + e.Message);
                                    }
                                });
            task.Start();
        }
    }
}
