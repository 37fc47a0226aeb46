/*
 * Exposes the ticketing SOAP service as callback-style methods that return at once and report
 * their outcome later through onBegin, onSuccess, onError and onEnd. Each public method calls
 * onBegin synchronously, fetches the single static ServiceCoreSoapClient that CreateServiceClient
 * builds on first use, and starts a Task that runs the request through Выполнить. When the awaited
 * call returns, a delegate posted with BeginInvoke to Dispatcher.CurrentDispatcher checks the
 * reply with TicketServiceUtils.ПроверитьНаОшибки, maps it into model objects for onSuccess, sends
 * any exception to onError and calls onEnd in finally. A failure of the call itself reaches
 * onError and onEnd through Выполнить. A few methods also unpack compressed JSON, download a hall
 * image over HTTP, or write into the shared Data.Instance model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Syvador.Silverlight.Core.Model;
using ServiceReference1;
using Newtonsoft.Json;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using AgeRestriction = ServiceReference1.AgeRestriction;

namespace Syvador.Silverlight.Core.Services.Ticket
{
    /// <summary>
    /// Holds no per-instance state, because every method works through the static client, so any
    /// number of TicketService objects share one connection setup. For each request the callbacks
    /// come in one order: onBegin first, then onSuccess or onError, then onEnd. Methods that take
    /// no onSuccess parameter report success only by calling onEnd without calling onError first.
    /// </summary>
    public class TicketService
    {
        /// <summary>
        /// Null until the first CreateServiceClient call, then kept for the rest of the process,
        /// since nothing in this class resets it. The binding and the Config.WebServiceAddress
        /// value chosen on that first call therefore serve every later request from any instance.
        /// </summary>
        private static ServiceCoreSoapClient serviceCoreClient;

        /// <summary>
        /// Runs a request's work; a failure of the request itself (no connection, a SOAP fault) reaches onError and onEnd
        /// on the UI thread like any other error.
        /// </summary>
        private static async void Выполнить(Func<Task> работа, Action<Exception> onError, Action onEnd)
        {
            // Only the awaited work is guarded here. The delegates that the work posts run later
            // on their own and carry their own try/catch, so an exception from onSuccess or from
            // mapping a reply never reaches this catch.
            try
            {
                // The work is an async lambda, so even an exception raised before its first await,
                // such as ToArray on a null list or a null argument dereferenced while the request
                // is built, is stored in the returned Task and rethrown here by the await.
                await работа();
            }
            catch (Exception ex)
            {
                // The closure captures the exception object and delivers it unchanged. onError and
                // onEnd are queued together as one delegate, so onEnd runs right after onError in
                // the same dispatched call and never ahead of it.
                Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                          {
                                                              onError(ex);
                                                              onEnd();
                                                          });
            }
        }

        /// <summary>
        /// Requests a CSV export of one event, identified by мероприятиеId, under the session key
        /// ключ, and passes the uri from the reply to onSuccess as a System.Uri. The id goes to the
        /// server unchanged, and nothing here checks it before the call.
        /// </summary>
        public void ЭкспортCSV(string ключ, long мероприятиеId, Action<Uri> onSuccess, Action<Exception> onError, Action onBegin,
            Action onEnd)
        {
            // onBegin runs synchronously on the calling thread, before the client is fetched or
            // any Task exists. An exception from onBegin therefore propagates to the caller and no
            // request is made.
            onBegin();

            // The shared client is fetched here, on the calling thread, and the lambda below
            // captures it. On the very first call of any method this step also builds the client.
            var client = CreateServiceClient();

            // Выполнить is async void, so the Task built here finishes as soon as Выполнить
            // reaches its first incomplete await. The Task does not track the request, and Start
            // only queues it on the current task scheduler.
            new Task(() => Выполнить(async () =>
                    {
                        // The server call is the only awaited step. If it throws (no connection, a
                        // SOAP fault, a timeout), nothing after it in this lambda runs and
                        // Выполнить reports the failure instead.
                        var result = await client.generateActionCsvAsync(ключ, мероприятиеId);

                        // Checking and mapping the reply happen inside the queued delegate rather
                        // than right after the await, so their exceptions are caught by the try
                        // below and not by Выполнить.
                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          // If ПроверитьНаОшибки throws, onSuccess is skipped
                                                                          // and onError receives that same exception.
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // new Uri throws ArgumentNullException for a null
                                                                          // string and UriFormatException for a relative or
                                                                          // malformed one. Either exception goes to onError in
                                                                          // the same way as a server error.
                                                                          onSuccess(new Uri(result.uri));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          // Errors from the check, from building the Uri and
                                                                          // from onSuccess itself all arrive here, because
                                                                          // they share one try block.
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          // Because of finally, whatever onBegin started is
                                                                          // matched by onEnd on both the success branch and
                                                                          // the error branch.
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Follows the same flow as ЭкспортCSV but calls generateActionKremlinCsvAsync for the same
        /// event id. The uri from the reply is parsed into a Uri for onSuccess, so a reply without
        /// a valid absolute uri ends in onError.
        /// </summary>
        public void ЭкспортKremlinCSV(string ключ, long мероприятиеId, Action<Uri> onSuccess, Action<Exception> onError, Action onBegin,
            Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // The server operation is the only difference from ЭкспортCSV. The reply
                        // is read the same way, through its uri field, after the error check.
                        var result = await client.generateActionKremlinCsvAsync(ключ, мероприятиеId);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          onSuccess(new Uri(result.uri));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Loads the template list and turns each entry into a МероприятиеКратко flagged Шаблон =
        /// true. It can drop unpublished templates and sorts the rest newest first. With
        /// толькоАктивные = false every template is kept; with true only those whose publishFlag is
        /// true remain, so a null flag counts as unpublished.
        /// </summary>
        public void ПолучитьВсеШаблоны(string ключ, bool толькоАктивные, Action<IEnumerable<МероприятиеКратко>> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            // The same client instance is also used by the call further down, after the task has
            // been started.
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // Only the session key is sent. The толькоАктивные filter is applied
                        // locally once the whole list has arrived, so the server returns every
                        // template either way.
                        var result = await client.GetTemplatesListExAsync(ключ);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // The new List materialises the Select, Where and
                                                                          // OrderByDescending once, inside this try, so a null
                                                                          // List in the reply ends in onError as an
                                                                          // ArgumentNullException. Each item copies its
                                                                          // actionRaw fields: the id is cast to int, null
                                                                          // printRestricted and publishFlag become false, and
                                                                          // null description and imageUrl become empty
                                                                          // strings. NewScheme is true only for
                                                                          // SchemeVersion.SchemeEx2, and the new Зал holds
                                                                          // just the hall name and address. Example: templates
                                                                          // on day 1 (published), day 3 (unpublished) and day
                                                                          // 2 (published) with толькоАктивные = true give day
                                                                          // 2 then day 1.
                                                                          onSuccess(new List<МероприятиеКратко>(result.List.Select(procAction => new МероприятиеКратко
                                                                                                                                           {
                                                                                                                                               Action = procAction.actionRaw,
                                                                                                                                               Шаблон = true,
                                                                                                                                               Id = (int) procAction.actionRaw.id,
                                                                                                                                               Дата = procAction.actionRaw.actionDate,
                                                                                                                                               Название = procAction.actionRaw.name,
                                                                                                                                               ПечатьОграничена = procAction.actionRaw.printRestricted ?? false,
                                                                                                                                               Автопродажа = procAction.actionRaw.autoSales,
                                                                                                                                               AgeRestriction = procAction.ageRestriction,
                                                                                                                                               ActionType = procAction.actionType,
                                                                                                                                               Описание = procAction.actionRaw.description ?? "",
                                                                                                                                               UrlКартинки = procAction.actionRaw.imageUrl ?? "",
                                                                                                                                               Активное = procAction.actionRaw.publishFlag ?? false,
                                                                                                                                               NewScheme = procAction.schemeVersion == SchemeVersion.SchemeEx2,
                                                                                                                                               Зал = new Зал
                                                                                                                                                     {
                                                                                                                                                         Название = procAction.hallName,
                                                                                                                                                         Адрес = procAction.address
                                                                                                                                                     }
                                                                                                                                           })
                                                                                                                         .Where(action => action.Активное || !толькоАктивные)
                                                                                                                         .OrderByDescending(action => action.Дата)));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          // A failure anywhere in the mapping, for example a
                                                                          // null actionRaw on one entry, discards the whole
                                                                          // list and reports only the exception.
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();

            client.GetTemplatesListExAsync(ключ);
        }

        /// <summary>
        /// Sends a batch of validation records and passes the reply's description text to
        /// onSuccess. validationData is copied to an array when the request is built inside the
        /// work lambda, so a null list reaches onError through Выполнить rather than the caller.
        /// </summary>
        public void ОтправитьВалидацию(String ключ, List <ЗаписьОВалидации> validationData, Action<String> onSuccess, Action<Exception> onError, Action onBegin,
                                       Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // ToArray is evaluated when the task runs the lambda, not when this
                         // method is called, so the array holds the list as it stands at that
                         // moment.
                         var result = await client.ОтметитьВалидациюAsync(ключ, validationData.ToArray());

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // The description string is passed on as received,
                                                                           // with no default when it is null.
                                                                           onSuccess(result.description);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }
        
        /// <summary>
        /// The XML counterpart of ЭкспортCSV: it calls generateActionXmlAsync for the event and
        /// gives onSuccess the uri from the reply as a Uri. The same Uri parsing rules send a
        /// missing or relative uri to onError.
        /// </summary>
        public void ЭкспортXML(string ключ, long мероприятиеId, Action<Uri> onSuccess, Action<Exception> onError, Action onBegin,
            Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // The event id is forwarded as a long, the same way as in the CSV exports.
                        var result = await client.generateActionXmlAsync(ключ, мероприятиеId);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          onSuccess(new Uri(result.uri));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends a list of BarCodeStruct entries for one event together with the posName string,
        /// and passes the reply's description to onSuccess. actionId and posName are forwarded
        /// unchanged, and the list is copied to an array inside the work lambda.
        /// </summary>
        public void updateActionBarcodes(string ключ, long actionId, string posName, List <BarCodeStruct> barCodes, Action<string> onSuccess, Action<Exception> onError, Action onBegin,
            Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // Because the copy happens inside the async lambda, a null barCodes list
                        // surfaces as onError through Выполнить and not as an exception from this
                        // method.
                        var result = await client.updateActionBarcodesAsync(ключ, actionId, posName, barCodes.ToArray());

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // Only the description text is returned; the rest of
                                                                          // the reply is dropped after the check.
                                                                          onSuccess(result.description);
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Turns the print restriction of event IDМероприятия on or off. onSuccess takes no
        /// arguments, so a caller that wants to update its own model has to keep the
        /// ПечатьОграничена value it passed in.
        /// </summary>
        public void УстановитьОграничениеПечати(string ключ, long IDМероприятия, bool ПечатьОграничена, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The boolean goes to SetActionPrintRestrictionAsync unchanged; this
                         // method does not read the current state of the event first.
                         var result = await client.SetActionPrintRestrictionAsync(ключ, IDМероприятия, ПечатьОграничена);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // Reached only after ПроверитьНаОшибки accepts the
                                                                           // reply, so onSuccess means the server reported no
                                                                           // error for this change.
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Turns named tickets on or off for one event. Like УстановитьОграничениеПечати, it
        /// reports success without data, and only after ПроверитьНаОшибки accepts the reply.
        /// </summary>
        public void УстановитьИменныеБилеты(string ключ, long IDМероприятия, bool установить, Action onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // установить is forwarded unchanged to SetActionNamedTicketsAsync along
                         // with the event id.
                         var result = await client.SetActionNamedTicketsAsync(ключ, IDМероприятия, установить);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sets the autosales flag of one event. The id parameter IDМетроприятия and the flag
        /// autosales go unchanged to SetActionAutosalesAsync, and success carries no data.
        /// </summary>
        public void УстановитьАвтопродажу(string ключ, long IDМетроприятия, bool autosales, Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The reply is used only for the error check; any other fields in it are
                         // ignored.
                         var result = await client.SetActionAutosalesAsync(ключ, IDМетроприятия, autosales);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Loads the full seating scheme of one event and returns a new Мероприятие built from it.
        /// It also changes the passed мероприятие: its Зал is replaced and then receives PixelMap
        /// and Изображение. Unlike the other methods, decompression, JSON parsing, the image
        /// download and image decoding all run in the work lambda under its own try, so their
        /// failures are queued to onError here and onEnd is queued from finally on every path.
        /// полнаяСхема is forwarded to the server unchanged.
        /// </summary>
        public void ПолучитьМероприятие(string ключ, МероприятиеКратко мероприятие, bool полнаяСхема, Action<Мероприятие> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            // Выполнить still wraps this work, but the inner try below catches everything first,
            // so this method reports its own failures.
            new Task(() => Выполнить(async () =>
                    {
                        // This try covers the whole request, from the SOAP call to the queuing of
                        // the success delegate, so no failure in those steps is left for
                        // Выполнить.
                        try
                        {
                            // мероприятие.Id and мероприятие.IdСекции select the event and the
                            // section. A null мероприятие throws here and is caught by the catch
                            // below.
                            var result = await client.GetActionSchemaEx2CompressedAsync(ключ, мероприятие.Id,
                                                                                        мероприятие.IdСекции, полнаяСхема);

                            // The payload arrives compressed. After TicketServiceUtils.Decompress,
                            // every NUL character (Convert.ToChar(0) is char 0) is removed from
                            // the text before parsing. For example, "ab\0\0" becomes "ab".
                            string decompressed = TicketServiceUtils.Decompress(result.GetActionSchemaEx2CompressedResult).Replace(Convert.ToChar(0).ToString(), "");

                            // GetTicketsHistory uses the same factory, so both parses apply the
                            // same serializer settings.
                            var serializer = TicketServiceUtils.CreateJSONSerializer();

                            var reader = new StringReader(decompressed);
                            // JsonTextReader reads through the StringReader, so the whole
                            // decompressed text is parsed in one pass without another copy.
                            var jsonReader = new JsonTextReader(reader);

                            // Parses straight from the reader into EntityResult<SchemaResultEx2>.
                            // res is checked on the next step, before anything reads res.Data.
                            var res = serializer.Deserialize<EntityResult<SchemaResultEx2>>(jsonReader);
                            reader.Close();

                            // With the check placed here, a server-reported error never reaches
                            // the mapping below, and res.Data is read only after the check passes.
                            TicketServiceUtils.ПроверитьНаОшибки(res);

                            // A lazy projection that runs only when the List<СекцияБезМест> is
                            // built inside the new Зал. The booked count is total minus available
                            // minus paid: with countTotal 100, countAvailable 60 and countPaid 30
                            // the block shows 10 booked. blockID and countPaid are cast to int.
                            var sectionsWithoutPlaces =
                                res.Data.blockPlaces.Select(blockPlace => new СекцияБезМест
                                                                           {
                                                                               Id = (int) blockPlace.blockID,
                                                                               КоличествоМест =
                                                                                   blockPlace.countAvailable,
                                                                               ВсегоМест =
                                                                                   blockPlace.countTotal,
                                                                               ОплаченоМест =
                                                                                   (int) blockPlace.countPaid,
                                                                               Название = blockPlace.name,
                                                                               Цена = blockPlace.price,
                                                                               КоличествоЗабронированных =
                                                                                   blockPlace.countTotal -
                                                                                   blockPlace.countAvailable -
                                                                                   (int) blockPlace.countPaid
                                                                           });

                            // A fresh Зал replaces the old one. It keeps only the old address
                            // (null if мероприятие.Зал was null) and takes the hall name from the
                            // scheme. Секции must be parsed here, because ParsePositionsEx later
                            // reads мероприятие.Зал.Секции to place the seats.
                            мероприятие.Зал = new Зал
                                              {
                                                  Название = res.Data.hallName,
                                                  Адрес = мероприятие.Зал?.Адрес,
                                                  Секции = TicketServiceUtils.ParseSectionsEx(res.Data.sections_and_rows),
                                                  СекцииБезМест = new List<СекцияБезМест>(sectionsWithoutPlaces)
                                              };

                            // The HttpClient is disposed at the end of the enclosing try block,
                            // after the image bytes are read and the success delegate is queued.
                            // That delegate uses only the bytes, not the client.
                            using var httpClient = new HttpClient();
                            // The hall image is fetched from res.Data.imageURL. A null or relative
                            // URL fails in new Uri, and an unsuccessful HTTP status fails in
                            // GetByteArrayAsync; the catch below handles both.
                            var bytes = await httpClient.GetByteArrayAsync(new Uri(res.Data.imageURL));

                            // The same bytes are decoded twice: here into an ImageSharp Rgb24
                            // image kept as PixelMap, and in the delegate below into a
                            // BitmapImage. This step runs before anything is queued, so bytes that
                            // cannot be decoded stop the method before onSuccess.
                            мероприятие.Зал.PixelMap = Image.Load<Rgb24>(bytes);

                            // Everything from here to onSuccess runs later on the dispatcher. It
                            // reads мероприятие.Зал, which was already replaced and given its
                            // PixelMap above.
                            Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                            {
                                // The picture is a UI object, so it is made on the UI thread.
                                var bi = new BitmapImage();
                                using (var stream = new MemoryStream(bytes))
                                {
                                    bi.SetSource(stream);
                                }

                                // The bitmap is stored on the hall and then published as the
                                // active image in the shared Data model. Both happen before
                                // onSuccess runs, so onSuccess handlers already see the image in
                                // Data.Instance.
                                мероприятие.Зал.Изображение = bi;

                                Model.Data.Instance.АктивноеИзображение = мероприятие.Зал.Изображение;

                                // The returned Мероприятие copies id, date, name and Активное from
                                // the passed object and takes the rest from res.Data. Seat
                                // positions are parsed against the sections just set on Зал.
                                // УглыСекций becomes an empty list when sectionPoints is null.
                                // NamedTickets comes from the matching event already loaded in
                                // Data.Instance and is false when that list is null or has no such
                                // Id.
                                onSuccess(new Мероприятие
                                                                                      {
                                                                                          Id = мероприятие.Id,
                                                                                          Дата = мероприятие.Дата,
                                                                                          Зал = мероприятие.Зал,
                                                                                          КороткийФормат = res.Data.shortResult,
                                                                                          Места = TicketServiceUtils.ParsePositionsEx(res.Data.places, мероприятие.Зал.Секции),
                                                                                          УглыСекций = res.Data.sectionPoints?.ToList() ?? new List<SectionPoint>(),
                                                                                          Название = мероприятие.Название,
                                                                                          Активное = мероприятие.Активное,
                                                                                          СписокЦен = res.Data.priceValues,
                                                                                          NamedTickets = Model.Data.Instance.ЗагруженныеМероприятия?.FirstOrDefault(x => x.Id == мероприятие.Id)?.NamedTickets ?? false,
#pragma warning disable 618
                                                                                          NoBookingFromApp = res.Data.noBookingFromApp
#pragma warning restore 618
                                                                                      });
                            });
                        }
                        catch (Exception ex)
                        {
                            // Errors are posted instead of rethrown, so from Выполнить's point of
                            // view the work task completes normally.
                            Dispatcher.CurrentDispatcher.BeginInvoke(() => onError(ex));
                        }
                        finally
                        {
                            // onEnd is queued last, after either the success delegate or the error
                            // delegate. Delegates of the same priority on one dispatcher run in
                            // the order they were queued, so onEnd is processed after them.
                            Dispatcher.CurrentDispatcher.BeginInvoke(onEnd);
                        }
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Loads the plain event list through GetActionListExAsync and maps it without filtering or
        /// sorting, keeping the server's order. Unlike ПолучитьВсеМероприятия, it copies
        /// description as received, so the value may stay null. It keeps the hall only as the saved
        /// name НазваниеЗалаСохраненное, plus the NamedTickets flag from the outer entry.
        /// </summary>
        public void ПолучитьМероприятия(string ключ, Action<IEnumerable<МероприятиеКратко>> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // No active-only flag is taken or sent here; the caller receives every
                        // event the server lists.
                        var result = await client.GetActionListExAsync(ключ);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // The fields here come from rawAction, while the
                                                                          // other list methods read actionRaw. The id is cast
                                                                          // to int, a null imageUrl becomes an empty string, a
                                                                          // null publishFlag becomes false, and Зал is left
                                                                          // unset.
                                                                          onSuccess(new List<МероприятиеКратко>(result.List.Select(procAction => new МероприятиеКратко
                                                                                                                                           {
                                                                                                                                               Id = (int)procAction.rawAction.id,
                                                                                                                                               Дата = procAction.rawAction.actionDate,
                                                                                                                                               Название = procAction.rawAction.name,
                                                                                                                                               Описание = procAction.rawAction.description,
                                                                                                                                               UrlКартинки = procAction.rawAction.imageUrl ?? "",
                                                                                                                                               Активное = procAction.rawAction.publishFlag ?? false,
                                                                                                                                               НазваниеЗалаСохраненное = procAction.Hall,
                                                                                                                                               NamedTickets = procAction.NamedTickets
                                                                                                                                           })));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Loads every event through GetEventsListEx3Async. It uses the same mapping, filter and
        /// newest-first order as ПолучитьВсеШаблоны, minus the template flag, and adds
        /// GatewayWhitelisted and NamedTickets. Example: with толькоАктивные = false, an
        /// unpublished event is kept and sorted by date among the others.
        /// </summary>
        public void ПолучитьВсеМероприятия(string ключ, bool толькоАктивные, Action<IEnumerable<МероприятиеКратко>> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // The filter and the sort happen after the full list has arrived, as in
                        // the template list.
                        var result = await client.GetEventsListEx3Async(ключ);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // GatewayWhitelisted and NamedTickets are read from
                                                                          // the outer reply entry, while the other fields come
                                                                          // from actionRaw. Шаблон is not set here, so these
                                                                          // items keep that property's default value.
                                                                          onSuccess(new List<МероприятиеКратко>(result.List.Select(procAction => new МероприятиеКратко
                                                                                                                                           {
                                                                                                                                               Action = procAction.actionRaw,

                                                                                                                                               Id = (int)procAction.actionRaw.id,
                                                                                                                                               Дата = procAction.actionRaw.actionDate,
                                                                                                                                               Название = procAction.actionRaw.name,
                                                                                                                                               ПечатьОграничена = procAction.actionRaw.printRestricted ?? false,
                                                                                                                                               Автопродажа = procAction.actionRaw.autoSales,
                                                                                                                                               AgeRestriction = procAction.ageRestriction,
                                                                                                                                               ActionType = procAction.actionType,
                                                                                                                                               GatewayWhitelisted = procAction.gatewhayWhitelisted,
                                                                                                                                               NamedTickets = procAction.namedTickets,
                                                                                                                                               Описание = procAction.actionRaw.description ?? "",
                                                                                                                                               UrlКартинки = procAction.actionRaw.imageUrl ?? "",
                                                                                                                                               Активное = procAction.actionRaw.publishFlag ?? false,
                                                                                                                                               NewScheme = procAction.schemeVersion == SchemeVersion.SchemeEx2,
                                                                                                                                               Зал = new Зал
                                                                                                                                                     {
                                                                                                                                                         Название = procAction.hallName,
                                                                                                                                                         Адрес = procAction.address
                                                                                                                                                     }
                                                                                                                                           })
                                                                                                                         .Where(action => action.Активное || !толькоАктивные)
                                                                                                                         .OrderByDescending(action => action.Дата)));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Reads the booking limits from the server. Each reply entry is wrapped as an
        /// ИнформацияООграниченииБрони built from its Name, posID, limit and limitSet, in that
        /// order, and the reply's order is kept.
        /// </summary>
        public void ПолучитьОграниченияНаПродажи(string ключ, Action<IEnumerable<ИнформацияООграниченииБрони>> onSuccess,
            Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        // Only the session key is sent; the list covers whatever the server
                        // returns for that session.
                        var result = await client.ПолучитьОграниченияБрониAsync(ключ);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // The new List materialises the projection inside
                                                                          // the try, so a null List in the reply ends in
                                                                          // onError and not in a later enumeration by the
                                                                          // caller.
                                                                          onSuccess(new List<ИнформацияООграниченииБрони>(result.List.Select(permit => new ИнформацияООграниченииБрони(permit.Name, permit.posID, permit.limit, permit.limitSet))));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Reads sale permissions and prices for one event. Each reply entry becomes an
        /// ИнформацияОРазрешенииНаПродажуИЦенах that carries the requested мероприятиеId, taken
        /// from the argument rather than from the reply, next to the entry's Name, posID, permitted
        /// flag and prices.
        /// </summary>
        public void ПолучитьРазрешенияНаПродажи(string ключ, int мероприятиеId, Action<IEnumerable<ИнформацияОРазрешенииНаПродажуИЦенах>> onSuccess,
            Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                    {
                        var result = await client.ПолучитьРазрешенияИЦеныAsync(ключ, мероприятиеId);

                        Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                  {
                                                                      try
                                                                      {
                                                                          TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                          // The captured мероприятиеId is the same for every
                                                                          // item, so all entries in the result are tied to the
                                                                          // event that was asked for.
                                                                          onSuccess(new List<ИнформацияОРазрешенииНаПродажуИЦенах>(result.List.Select(permit => new ИнформацияОРазрешенииНаПродажуИЦенах(permit.Name, permit.posID, мероприятиеId, permit.permitted, permit.prices))));
                                                                      }
                                                                      catch (Exception ex)
                                                                      {
                                                                          onError(ex);
                                                                      }
                                                                      finally
                                                                      {
                                                                          onEnd();
                                                                      }
                                                                  });
                    }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sets or clears the booking limit for кассаId. limit and включить go unchanged to
        /// ОграничитьБронюAsync, and success carries no data.
        /// </summary>
        public void ОграничениеБрони(string ключ, long кассаId, long limit, bool включить, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The limit is passed as a long; this method applies no range check,
                         // whether the value is zero or negative.
                         var result = await client.ОграничитьБронюAsync(ключ, кассаId, limit, включить);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd)).Start();
        }

        /// <summary>
        /// Allows or forbids sales of an event at кассаId. onSuccess echoes the three request
        /// values (мероприятиеId, кассаId, разрешить) rather than anything from the reply.
        /// </summary>
        public void РазрешениеНаПродажи(string ключ, long мероприятиеId, long кассаId, bool разрешить, Action<long, long, bool> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The server call takes кассаId before мероприятиеId, the reverse of this
                         // method's parameter order, so swapping them here would silently address
                         // the wrong records.
                         var result = await client.РазрешитьПродажуAsync(ключ, кассаId, мероприятиеId, разрешить);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // The echoed values are the captured arguments, so
                                                                           // they match the request even if the reply contains
                                                                           // other data.
                                                                           onSuccess(мероприятиеId, кассаId, разрешить);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends the list of prices to forbid for an event at кассаId, and reports success without
        /// data. The list is copied to an array inside the work lambda.
        /// </summary>
        public void ЗапретитьЦены(string ключ, long мероприятиеId, long кассаId, List<decimal> prices, Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // As in РазрешениеНаПродажи, the server call takes кассаId before
                         // мероприятиеId. The decimal prices are sent exactly as given, with no
                         // rounding.
                         var result = await client.ЗапретитьЦеныAsync(ключ, кассаId, мероприятиеId, prices.ToArray());

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests the manager's raw report for a date range. detailed and archive are forwarded
        /// as given, and onSuccess receives reportText as returned. Unlike
        /// ПолучитьСтатистикуДляДиректора, the dates are sent without any shift.
        /// </summary>
        public void ПолучитьДиректорскийОтчёт(string ключ, bool detailed, DateTime dateFrom, DateTime dateTo, bool archive,
            Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The argument order here matches the method's parameters one to one.
                         var result = await client.managerRawReportAsync(ключ, detailed, dateFrom, dateTo, archive);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests the sales analysis report for a date range and passes its reportText to
        /// onSuccess. The dates go out unchanged.
        /// </summary>
        public void ПолучитьАнализПродаж(string ключ, DateTime dateFrom, DateTime dateTo, 
            Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.salesAnalysisReportAsync(ключ, dateFrom, dateTo);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Has the same shape as ПолучитьАнализПродаж but calls salesActionAnalysisReportAsync. The
        /// result is again a single reportText string.
        /// </summary>
        public void ПолучитьАнализПродажПоМероприятиям(string ключ, DateTime dateFrom, DateTime dateTo, 
            Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.salesActionAnalysisReportAsync(ключ, dateFrom, dateTo);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Calls managerPrintedUnpaidReportAsync with only the session key and hands back
        /// reportText. It has no date or event filter parameters.
        /// </summary>
        public void ОтчетПоРаспечатаннымИНеоплаченным(string ключ, Action<string> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.managerPrintedUnpaidReportAsync(ключ);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Loads totals for a date range and calls onSuccess with two lists: one statistics entry
        /// per event, and one per point of sale that also carries certificate counts and sums.
        /// </summary>
        public void ПолучитьСтатистикуДляДиректора(string ключ, DateTime датаНачала, DateTime датаЗавершения,
            Action<IEnumerable<СтатистикаПоМероприятию>, IEnumerable<СтатистикаПоТочкеПродаж>> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

			// Сервер может возвращать неправильные дату и время
			датаНачала += new TimeSpan(2, 0, 0);
			// The same two hours are added to the end bound, so the length of the range is
			// unchanged. For example, 00:00 to 23:59 becomes 02:00 to 01:59 of the next day. The
			// shift happens on the calling thread, and the lambda below captures the shifted
			// values.
			датаЗавершения += new TimeSpan(2, 0, 0);

            new Task(() => Выполнить(async () =>
                     {
                         // The shifted dates are what the server receives; the caller's own
                         // DateTime values are not changed, because DateTime is a value type.
                         var result = await client.reportTotalAsync(ключ, датаНачала, датаЗавершения);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);

                                                                           // Both lists are fully built before onSuccess runs.
                                                                           // A null salesByActions or salesByPOS throws
                                                                           // ArgumentNullException, which goes to onError and
                                                                           // suppresses both lists.
                                                                           onSuccess(new List<СтатистикаПоМероприятию>(result.salesByActions.Select(salesByAction =>
                                                                                                                            new СтатистикаПоМероприятию
                                                                                                                            {
                                                                                                                                НазваниеМероприятия = salesByAction.actionName,
                                                                                                                                СуммаПродаж = salesByAction.sales,
                                                                                                                                КоличествоБилетов = salesByAction.ticketCount,
                                                                                                                                СуммаБрони = salesByAction.ordersSum,
                                                                                                                                КоличествоБрони = salesByAction.ordersCount
                                                                                                                            })),
                                                                               new List<СтатистикаПоТочкеПродаж>(result.salesByPOS.Select(entry => new СтатистикаПоТочкеПродаж
                                                                                                                                                    {
                                                                                                                                                        НазваниеТочки = entry.posName, 
                                                                                                                                                        СуммаПродаж =
                                                                                                                                                            entry.sales,
                                                                                                                                                        КоличествоБилетов =
                                                                                                                                                            entry.ticketCount,
                                                                                                                                                        СуммаБрони =
                                                                                                                                                            entry.ordersSum,
                                                                                                                                                        КоличествоБрони =
                                                                                                                                                            entry.ordersCount,
                                                                                                                                                        СертификатовИспользованоШтук = 
                                                                                                                                                            entry.usedCertificatesCount,
                                                                                                                                                        СертификатовИспользованоСумма = 
                                                                                                                                                            entry.usedCertificatesSum,
                                                                                                                                                        СертификатовСумма = 
                                                                                                                                                            entry.soldCertificatesSum,
                                                                                                                                                        СертификатовШтук = 
                                                                                                                                                            entry.soldCertificatesCount
                                                                                                                                                    })));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests the unsold-places report for one event. actionId is a long here but is cast to
        /// int for getUnsoldPlacesAsync; in an unchecked context an id of 2147483648 would become
        /// -2147483648.
        /// </summary>
        public void ПолучитьОтчётНепроданныхМест(string ключ, long actionId, Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.getUnsoldPlacesAsync(ключ, (int) actionId);
                     
                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // Only reportText is passed on.
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests sales by date for the points of sale. The reply's Sales is wrapped, without
        /// conversion, in a new СтатистикаПоМероприятиям as its sales member.
        /// </summary>
        public void ПолучитьСтатистику(string ключ, DateTime fromDate, DateTime toDate, Action<СтатистикаПоМероприятиям> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The dates go out unchanged.
                         var result = await client.GetPOSSalesByDateExtendedAsync(ключ, fromDate, toDate);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(new СтатистикаПоМероприятиям
                                                                                     {
                                                                                         sales = result.Sales
                                                                                     });
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Fetches the invoice for orderID. The reply's reportText field is parsed as a Uri, so
        /// text that is not an absolute URI ends in onError with UriFormatException.
        /// </summary>
        public void getInvoice(string ключ, string orderID, Action<Uri> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.getInvoiceAsync(ключ, orderID);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(new Uri(result.reportText));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests the bill report using only the session key, and passes its reportText to
        /// onSuccess as plain text.
        /// </summary>
        public void ПолучитьОтчётНакладную(string ключ, Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.managerBillReportAsync(ключ);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.reportText);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Returns the shared client and creates it on first use with a BasicHttpBinding and an
        /// endpoint at Config.WebServiceAddress. Later calls return the same object without reading
        /// the configuration again.
        /// </summary>
        private static ServiceCoreSoapClient CreateServiceClient()
        {
            // Every public method calls this on its own calling thread before it starts its task,
            // so the first request of the session is the one that creates the client.
            if (serviceCoreClient == null)
            {
                // Transport security is chosen only when the address starts with the exact text
                // "https:"; any other address, including one with different letter case, uses no
                // security. Replies of up to 100,000,000 bytes are accepted, far above the
                // binding's default limit.
                var binding = new BasicHttpBinding(Config.WebServiceAddress.StartsWith("https:") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
                              {MaxReceivedMessageSize = 100_000_000};
                // The address is read only here, once, when the client is first built.
                var endpointAddress = new EndpointAddress(Config.WebServiceAddress);
                serviceCoreClient = new ServiceCoreSoapClient(binding, endpointAddress);
                // Assigns the same binding object to the endpoint again, so the timeouts set next
                // are made on the instance the endpoint holds.
                serviceCoreClient.Endpoint.Binding = binding;
                // The receive timeout and the send timeout are both 15 minutes, and both are set
                // after the client has been constructed.
                binding.ReceiveTimeout = new TimeSpan(0, 15, 0);
                binding.SendTimeout = new TimeSpan(0, 15, 0);
            }

            return serviceCoreClient;
        }

        /// <summary>
        /// Calls ClearActionPlacesAsync for one event and reports success without data. The long
        /// IDМероприятия is cast to int for the call.
        /// </summary>
        public void ОчиститьСтоимостьМест(string ключ, long IDМероприятия, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The cast truncates ids above int.MaxValue in the same way as in
                         // ПолучитьОтчётНепроданныхМест.
                         var result = await client.ClearActionPlacesAsync(ключ, (int)IDМероприятия);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends a new background for an event as the string bytes, which this method forwards
        /// without encoding or checking it. The event id is cast to int.
        /// </summary>
        public void ChangeBackground(string ключ, long IDМероприятия, string bytes,
                                     Action onSuccess, Action<Exception> onError,
                                     Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The string is forwarded exactly as given; its format is whatever the
                         // caller produced.
                         var result = await client.changeBackgroundAsync(ключ, (int)IDМероприятия, bytes);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends an array of edited seat positions. The method has no onSuccess: once
        /// ПроверитьНаОшибки accepts the reply, nothing else in it is used.
        /// </summary>
        public void EditPositions(string ключ, position[] places,
                           Action<Exception> onError,
                           Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.EditPositionsAsync(ключ, places);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           // The try body ends after the check, so the caller
                                                                           // learns of success only when onEnd arrives with no
                                                                           // onError before it.
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                                 
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Adds one schema section, given as a std_schema_item. Like the other section edits, it
        /// reports only an error and completion.
        /// </summary>
        public void AddSection(string ключ, std_schema_item section,
                               Action<Exception> onError,
                               Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The section object is passed as received.
                         var result = await client.AddSectionAsync(ключ, section);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);

                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Deletes the section described by the given std_schema_item. Success is signalled only by
        /// onEnd arriving without an onError.
        /// </summary>
        public void DeleteSection(string ключ, std_schema_item section,
                                  Action<Exception> onError,
                                  Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.DeleteSectionAsync(ключ, section);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);

                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends a modified std_schema_item through EditSectionAsync. Only an error or completion
        /// is reported back.
        /// </summary>
        public void EditSection(string ключ, std_schema_item section,
                                  Action<Exception> onError,
                                  Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.EditSectionAsync(ключ, section);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Copies an existing event (newEvent, a proc_action) into a new one with the given date,
        /// name, hall, address, image, age restriction and action type. makeTemplate is forwarded
        /// as the last argument, and success is signalled only through onEnd.
        /// </summary>
        public void CopyEvent(string ключ, proc_action newEvent, DateTime dateTime, string name, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType, bool makeTemplate,
                                     Action<Exception> onError,
                                     Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The server call takes name before dateTime, the reverse of this
                         // method's parameter order; the remaining arguments keep their order.
                         var result = await client.CopyEventAsync(ключ, newEvent, name, dateTime, hallName, address, imageUrl, ageRestriction, actionType, makeTemplate);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Creates a new event from its date, name, hall, address, image url, age restriction and
        /// action type. It returns no id or object, so a caller has to reload a list to see the new
        /// event.
        /// </summary>
        public void CreateEvent(string ключ, DateTime dateTime, string name, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType,
                                     Action<Exception> onError,
                                     Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // As in CopyEvent, name precedes dateTime in the server call.
                         var result = await client.CreateEventAsync(ключ, name, dateTime, hallName, address, imageUrl, ageRestriction, actionType);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Updates the properties of event actionId. Nothing comes back except an error or
        /// completion.
        /// </summary>
        public void EditActionProperties(string ключ, int actionId, DateTime dateTime, string name, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType,
                                     Action<Exception> onError,
                                     Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The order of the call differs from the signature: name, hallName and
                         // address come before dateTime, which is followed by imageUrl,
                         // ageRestriction and actionType.
                         var result = await client.EditActionPropertiesAsync(ключ, actionId, name, hallName, address, dateTime, imageUrl, ageRestriction, actionType);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Calls GWRefreshEventAsync for one event and gives onSuccess the uri from the reply as a
        /// Uri.
        /// </summary>
        public void GWRefreshEvent(string ключ, long actionId, Action<Uri> onSuccess,
                                     Action<Exception> onError,
                                     Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GWRefreshEventAsync(ключ, actionId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // A missing or relative uri in an otherwise accepted
                                                                           // reply ends in onError, not onSuccess.
                                                                           onSuccess(new Uri(result.uri));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Publishes or unpublishes one event through SetActionActiveAsync. This is the flag the
        /// list methods read as publishFlag and map to Активное.
        /// </summary>
        public void SetActionActive(string ключ, long IDМетроприятия, bool Активно, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The flag is forwarded unchanged, and success carries no data.
                         var result = await client.SetActionActiveAsync(ключ, IDМетроприятия, Активно);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends a new scheme version for one event as a string. The value is forwarded without
        /// validation, while the list methods compare the reply's schemeVersion with
        /// SchemeVersion.SchemeEx2.
        /// </summary>
        public void SetActionSchemeVersion(string ключ, long IDМетроприятия, string schemeVersion, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.SetActionSchemeVersionAsync(ключ, IDМетроприятия, schemeVersion);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Sends all pending edits of an event's seating layout in one EditActionExAsync call:
        /// changed, deleted and added seats, section corners, section totals, and deleted, added
        /// and edited rows and sections. Only мероприятие.Id is read from the event. Success
        /// carries no data.
        /// </summary>
        public void РедактироватьМероприятие(string ключ, HashSet<Место> ОтредактированныеМеста, HashSet<Место> УдалённыеМеста, HashSet<Место> ДобавленныеМеста, 
            HashSet<Место> УглыСекций, HashSet<СекцияБезМест> ОтредактированныеСекции, List<Ряд> deletedRows, List<Секция> deletedSections, List<Ряд> addedRows, List<Секция> addedSections, List<Ряд> editedRows, List<Секция> editedSections, МероприятиеКратко мероприятие,
            Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();
            // All payloads are built here on the calling thread, after onBegin and before the task
            // starts, so the sets and lists are read at call time. An exception while building
            // them goes straight to the caller of this method instead of to onError. Each
            // coordinate is the center cast to int minus 6: a center at (106.7, 50.2) gives x =
            // 100 and y = 44, since the cast truncates before the subtraction.
            var placeInfos = ОтредактированныеМеста.Select(place => new PlaceInfoEx
                                                                     {
                                                                         id = place.Id,
                                                                         price = place.Цена,
                                                                         x = (int) place.Center.X-6,
                                                                         y = (int) place.Center.Y-6,
                                                                         displayedName = place.Номер,
                                                                         subPlaces = place.SubplaceCount,
                                                                         angle = place.Угол
                                                                     })
                                                   .ToArray();
            // Deleted seats send only id, price and the same shifted coordinates, as PlaceInfo
            // rather than PlaceInfoEx.
            var deletedPlaceInfos = УдалённыеМеста.Select(place => new PlaceInfo
                                                                   {
                                                                       id = place.Id,
                                                                       price = place.Цена,
                                                                       x = (int) place.Center.X-6,
                                                                       y = (int) place.Center.Y-6
                                                                   })
                                                  .ToArray();
            // Added seats also carry their row and section ids and names. placeNumber is converted
            // from Номер with Convert.ToInt32, while edited seats send Номер as the displayedName
            // text.
            var addedPlaceInfos = ДобавленныеМеста.Select(place => new PlaceInfoEx
                                                                   {
                                                                       id = place.Id,
                                                                       price = place.Цена,
                                                                       x = (int) place.Center.X-6,
                                                                       y = (int) place.Center.Y-6,
                                                                       rowID = place.Ряд.Id,
                                                                       sectionID = place.Секция.Id,
                                                                       placeNumber = Convert.ToInt32(place.Номер),
                                                                       sectionName = place.Секция.Название,
                                                                       rowName = place.Ряд.Номер,
                                                                       subPlaces = place.SubplaceCount,
                                                                       angle = place.Угол
                                                                   })
                                                  .ToArray();
            // Section corners reuse PlaceInfo with the section id and a number converted from
            // Номер, but no price.
            var cornerPlaceInfos = УглыСекций.Select(place => new PlaceInfo
                                                              {
                                                                  id = place.Id,
                                                                  x = (int) place.Center.X-6,
                                                                  y = (int) place.Center.Y-6,
                                                                  sectionID = place.Секция.Id,
                                                                  placeNumber = Convert.ToInt32(place.Номер)
                                                              })
                                             .ToArray();
            // Section-level edits send the block id, name, total count and price of each
            // СекцияБезМест.
            var sectionInfos = ОтредактированныеСекции.Select(section => new BlockStructureEntry
                                                                          {
                                                                              blockID = section.Id,
                                                                              name = section.Название,
                                                                              countTotal = section.ВсегоМест,
                                                                              price = section.Цена
                                                                          })
                                                      .ToArray();
            // Deleted rows are identified by id alone.
            var deletedRowsInfos = deletedRows.Select(x => new StructElement
                                                           {
                                                               id = x.Id
                                                           })
                                              .ToArray();
            // Deleted sections are likewise sent with their id only.
            var deletedSectionsInfos = deletedSections.Select(x => new StructElement
                                                                   {
                                                                       id = x.Id
                                                                   })
                                                      .ToArray();

            // Kept as a List so that the loop below can append more entries. Rows added on their
            // own carry their id and the name of their own Section.
            var addedRowsInfos = addedRows.Select(x => new StructElement
                                                            {
                                                                id = x.Id,
                                                                name = x.Номер,
                                                                value = x.КоличествоМест,
                                                                sectionName = x.Section.Название
                                                            })
                                          .ToList();
            // New sections send only id and name; their rows travel in addedRowsInfos instead.
            var addedSectionsInfos = addedSections.Select(x => new StructElement
                                                               {
                                                                   id = x.Id,
                                                                   name = x.Название
                                                               })
                                                  .ToArray();
            // Edited rows send id, name and seat count but no section name.
            var editedRowsInfos = editedRows.Select(x => new StructElement
                                                         {
                                                             id = x.Id,
                                                             name = x.Номер,
                                                             value = x.КоличествоМест
                                                         })
                                            .ToArray();
            // Edited sections send id and name only.
            var editedSectionsInfos = editedSections.Select(x => new StructElement
                                                                 {
                                                                     id = x.Id,
                                                                     name = x.Название
                                                                 })
                                                    .ToArray();

            // Every row of every newly added section is appended as its own entry without an id
            // and tied to its section by name. Example: added sections with 3 and 2 rows add 5
            // entries after those already built from addedRows.
            foreach (Секция section in addedSections)
            {
                foreach (Ряд row in section.Ряды)
                {
                    addedRowsInfos.Add(new StructElement
                                       {
                                           name = row.Номер,
                                           value = row.КоличествоМест,
                                           sectionName = section.Название
                                       });
                }
            }

            new Task(() => Выполнить(async () =>
                     {
                         // Thirteen arguments in a fixed order. addedRowsInfos is turned into an
                         // array only here, after the loop above has finished.
                         var result = await client.EditActionExAsync(ключ,
                                                                     мероприятие.Id,
                                                                     placeInfos,
                                                                     deletedPlaceInfos,
                                                                     addedPlaceInfos,
                                                                     cornerPlaceInfos,
                                                                     sectionInfos,
                                                                     deletedRowsInfos,
                                                                     deletedSectionsInfos,
                                                                     addedRowsInfos.ToArray(),
                                                                     addedSectionsInfos,
                                                                     editedRowsInfos,
                                                                     editedSectionsInfos);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           // The reply is a wrapper, so the object checked is
                                                                           // its EditActionExResult member.
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result.EditActionExResult);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Loads the available certificate values and turns each entry into a CertificateValueEntry
        /// from its id and value, kept in the order the server sent.
        /// </summary>
        public void ПолучитьСтоимостиСертификатов(string ключ, Action<CertificateValueEntry[]> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GetCertificateValuesAsync(ключ);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // ToArray runs the projection once inside the try,
                                                                           // so a failure in it becomes onError.
                                                                           onSuccess(result.List.Select(x => new CertificateValueEntry(x.id, x.value)).ToArray());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Removes a certificate from the order IDзаказа through RemoveCertificateAsync, and
        /// reports success without data.
        /// </summary>
        public void ОтменитьСертификат(String ключ, String IDзаказа, Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.RemoveCertificateAsync(ключ, IDзаказа);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Orders a certificate of the value IDСтоимости at особаяЦена. onSuccess receives the
        /// reply's uri as a plain string, not a Uri, so no URL parsing happens here.
        /// </summary>
        public void ЗаказатьСертификат(String ключ, long IDСтоимости, Int32 особаяЦена, Action<string> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // OrderCertificate2Async takes extra string arguments between the value
                         // id and the price; this method fills each of them with an empty string.
                         var result = await client.OrderCertificate2Async(ключ, IDСтоимости, "", "", "", особаяЦена);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.uri);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Applies the certificate code кодСертификата to the order IDзаказа and passes the reply's
        /// certificateInfo (an AppliedCertificateInfo) through unchanged.
        /// </summary>
        public void ПрименитьСертификат(String ключ, String IDзаказа, String кодСертификата, Action<AppliedCertificateInfo> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.ApplyCertificateAsync(ключ, IDзаказа, кодСертификата);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.certificateInfo);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Extends certificate certificateId to the given date, which is sent with no time shift,
        /// and reports success without data.
        /// </summary>
        public void ExtendCertificateValidity(String ключ, Int64 certificateId, DateTime date, Action onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.ExtendCertificateAsync(ключ, certificateId, date);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Loads certificates, with paid forwarded as a filter argument, and wraps each reply entry
        /// as an ИнформацияОСертификате.
        /// </summary>
        public void GetAllCertificates(String ключ, bool paid, Action<ИнформацияОСертификате[]> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GetCertificates2Async(ключ, paid);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // The constructor receives each whole entry, so the
                                                                           // mapping of its fields lives in
                                                                           // ИнформацияОСертификате.
                                                                           onSuccess(result.List.Select(x => new ИнформацияОСертификате(x)).ToArray());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Fetches the overview of the certificate with the given code and passes the reply's
        /// certificateOverview string as received.
        /// </summary>
        public void GetCertificateOverview(String ключ, String code, Action<String> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GetCertificateOverviewAsync(ключ, code);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.certificateOverview);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Sends certificate certificateId to the given email address. onSuccess receives
        /// result.success, so a reply that passes the error check can still report false.
        /// </summary>
        public void SendCertificate(String ключ, Int64 certificateId, String email, Action<bool> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.SendCertificateAsync(ключ, certificateId, email);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.success);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Calls CreateCertificatePdfAsync for one certificate and hands back its uri as a string,
        /// without parsing it.
        /// </summary>
        public void PrintCertificate(String ключ, Int64 certificateId, Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.CreateCertificatePdfAsync(ключ, certificateId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.uri);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Cancels one certificate and passes the reply's deletedOn timestamp to onSuccess, so the
        /// caller can record when the server made the change.
        /// </summary>
        public void CancelCertificate(String ключ, Int64 certificateId, Action<DateTime> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.CancelCertificateAsync(ключ, certificateId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.deletedOn);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Marks certificate certificateId as paid or unpaid, according to pay, and passes the
        /// updated CertificateInfo2 from the reply to onSuccess.
        /// </summary>
        public void PayCertificate(String ключ, Int64 certificateId, Boolean pay, Action<CertificateInfo2> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.PayCertificateAsync(ключ, certificateId, pay);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.certificateInfo);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Loads the ticket history of one event, filtered by paid, as a
        /// List&lt;ИнформацияОБилете&gt;. Unlike ПолучитьМероприятие, the reply is decompressed and
        /// parsed inside the queued delegate, so a corrupt payload goes to that delegate's catch.
        /// </summary>
        public void GetTicketsHistory(String ключ, long actionId, bool paid, Action<List<ИнформацияОБилете>> onSuccess,
            Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GetTicketsHistoryCompressedExV2Async(ключ, actionId, paid);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           // As in the scheme loader, every NUL character is
                                                                           // removed from the decompressed text before JSON
                                                                           // parsing.
                                                                           string decompressed = TicketServiceUtils.Decompress(result.GetTicketsHistoryCompressedExV2Result).
                                                                                                                    Replace(Convert.ToChar(0).ToString(), "");

                                                                           var serializer = TicketServiceUtils.CreateJSONSerializer();

                                                                           var reader = new StringReader(decompressed);
                                                                           var jsonReader = new JsonTextReader(reader);

                                                                           // The inner result is parsed as an OrderResultV2 and
                                                                           // checked separately; the SOAP reply itself is not
                                                                           // passed to ПроверитьНаОшибки.
                                                                           var res = serializer.Deserialize<OrderResultV2>(jsonReader);
                                                                           reader.Close();

                                                                           TicketServiceUtils.ПроверитьНаОшибки(res);

                                                                           // Each order becomes an ИнформацияОБилете, with null
                                                                           // as its second argument and placeID cast to int.
                                                                           // The flag is true only for ТипОплатыЗаказа.Безнал.
                                                                           // A null printDate is replaced by DateTime.Now at
                                                                           // mapping time, so every such ticket gets the
                                                                           // current local time.
                                                                           var selectResult = res.orderList.Select(order => new ИнформацияОБилете(order.ticketName,
                                                                                                                                                   null,
                                                                                                                                                   (int) order.placeID,
                                                                                                                                                   order.типОплатыЗаказа == ТипОплатыЗаказа.Безнал,
                                                                                                                                                   order.printed,
                                                                                                                                                   order.orderCode,
                                                                                                                                                   order.ticketCode, 
                                                                                                                                                   order.autoSaleUpcoming, 
                                                                                                                                                   order.bookDate,
                                                                                                                                                   order.printDate ?? DateTime.Now,
                                                                                                                                                   order.certificateInfo));

                                                                           // ToList runs the projection once; one bad entry
                                                                           // discards the whole list.
                                                                           onSuccess(selectResult.ToList());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// The overload without an event id loads the ticket history for all events by calling the
        /// AllTickets operation. The decompression, parsing and mapping are the same as in the
        /// per-event overload.
        /// </summary>
        public void GetTicketsHistory(String ключ, bool paid, Action<List<ИнформацияОБилете>> onSuccess,
            Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // Only paid is sent next to the key; there is no event id.
                         var result = await client.GetAllTicketsHistoryCompressedExV2Async(ключ, paid);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           string decompressed = TicketServiceUtils.Decompress(result.GetAllTicketsHistoryCompressedExV2Result).
                                                                                                                    Replace(Convert.ToChar(0).ToString(), "");

                                                                           var serializer = TicketServiceUtils.CreateJSONSerializer();

                                                                           var reader = new StringReader(decompressed);
                                                                           var jsonReader = new JsonTextReader(reader);

                                                                           var res = serializer.Deserialize<OrderResultV2>(jsonReader);
                                                                           reader.Close();

                                                                           TicketServiceUtils.ПроверитьНаОшибки(res);

                                                                           // The mapping is identical to the per-event
                                                                           // overload, including replacing a null printDate
                                                                           // with the current time.
                                                                           var selectResult = res.orderList.Select(order => new ИнформацияОБилете(order.ticketName,
                                                                                                                                                   null,
                                                                                                                                                   (int) order.placeID,
                                                                                                                                                   order.типОплатыЗаказа == ТипОплатыЗаказа.Безнал,
                                                                                                                                                   order.printed,
                                                                                                                                                   order.orderCode,
                                                                                                                                                   order.ticketCode, 
                                                                                                                                                   order.autoSaleUpcoming, 
                                                                                                                                                   order.bookDate,
                                                                                                                                                   order.printDate ?? DateTime.Now,
                                                                                                                                                   order.certificateInfo));

                                                                           onSuccess(selectResult.ToList());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Cancels orders given as one string, which is passed to CancelOrdersAsync without
        /// splitting or validation.
        /// </summary>
        public void CancelOrders(String ключ, String orders, Action onSuccess, Action<Exception> onError,Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.CancelOrdersAsync(ключ, orders);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Places an invitation order for the seats in заказ and returns one TicketEntry per
        /// ticket, each with its name, Uri, place id and code. Besides the ticket type, the call
        /// always sends true, cash payment (ТипОплатыЗаказа.Налич), the default ТипУчёта and null.
        /// </summary>
        public void Пригласить(string ключ, Заказ заказ, Мероприятие мероприятие, TicketPrintType типБилетов,
            Action<IEnumerable<TicketEntry>> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // CreateOrderItems runs inside the work lambda, so a failure while
                         // building the items reaches onError through Выполнить.
                         var result = await client.РазместитьЗаказExAsync(ключ,
                                                                          TicketServiceUtils.CreateOrderItems(заказ, мероприятие).ToArray(),
                                                                          true,
                                                                          типБилетов,
                                                                          ТипОплатыЗаказа.Налич,
                                                                          default(ТипУчёта),
                                                                          null);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // Each ticket's url is parsed into a Uri, so one bad
                                                                           // url fails the whole list.
                                                                           onSuccess(new List<TicketEntry>(result.orderList.Select(orderContent => new TicketEntry(orderContent.ticketName,
                                                                                                                                                                   new Uri(orderContent.url),
                                                                                                                                                                   orderContent.placeID,
                                                                                                                                                                   orderContent.ticketCode))));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Pays for one ticket by its PlaceId, sending optional buyer data from dataEntry, and
        /// reports success without data.
        /// </summary>
        public void Оплатить(string ключ, ИнформацияОБилете неоплаченныйБилет,
            PersonalDataEntry dataEntry, Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // With ?., a null dataEntry sends null for type and for all five fields
                         // instead of throwing.
                         var result = await client.payTicketAsync(ключ, неоплаченныйБилет.PlaceId,
                                                                  dataEntry?.type,
                                                                  dataEntry?.field1,
                                                                  dataEntry?.field2,
                                                                  dataEntry?.field3,
                                                                  dataEntry?.field4,
                                                                  dataEntry?.field5);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           // The reply is a wrapper, and the checked object is
                                                                           // its payTicketResult member.
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result.payTicketResult);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Stores the comment text on one ticket by PlaceId; the text is sent as given, with no
        /// trimming or length check.
        /// </summary>
        public void УстановитьКомментарий(string ключ, ИнформацияОБилете неоплаченныйБилет, string комментарий,
            Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.setTicketCommentAsync(ключ, неоплаченныйБилет.PlaceId, комментарий);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests the PDF of a ticket and passes its uri as a Uri. Data.Instance.Билет is set to
        /// this ticket before onBegin, on the calling thread, whether or not the request later
        /// succeeds.
        /// </summary>
        public void Распечатать(string ключ, ИнформацияОБилете билет, Action<Uri> onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            // Because this runs before onBegin, handlers of onBegin can already read the selected
            // ticket from Data.Instance.
            Data.Instance.Билет = билет;
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.generateTicketPDFAsync(ключ, билет.PlaceId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(new Uri(result.uri));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Requests a reprint PDF with reprintReason and passes its uri. As in Распечатать,
        /// Data.Instance.Билет is set first, whatever the later outcome.
        /// </summary>
        public void Перепечатать(string ключ, ИнформацияОБилете билет, string reprintReason, Action<Uri> onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            Data.Instance.Билет = билет;
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.reprintTicketPDFAsync(ключ, билет.PlaceId, reprintReason);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(new Uri(result.uri));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Marks one ticket as printed through ОтметитьПечатьБилетаAsync using its PlaceId, and
        /// reports success without data.
        /// </summary>
        public void ПометитьРаспечатанным(string ключ, ИнформацияОБилете неоплаченныйБилет, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.ОтметитьПечатьБилетаAsync(ключ, неоплаченныйБилет.PlaceId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Updates the buyer data of one ticket. Unlike Оплатить, it dereferences dataEntry
        /// directly, so a null dataEntry throws inside the work lambda and reaches onError through
        /// Выполнить.
        /// </summary>
        public void ОбновитьДанныеПокупателя(string ключ, ИнформацияОБилете билет, PersonalDataEntry dataEntry,
            Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.updateTicketSupplDataAsync(ключ, билет.PlaceId,
                                                                              dataEntry.type,
                                                                              dataEntry.field1,
                                                                              dataEntry.field2,
                                                                              dataEntry.field3,
                                                                              dataEntry.field4,
                                                                              dataEntry.field5);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           // The reply is a wrapper, and the checked object is
                                                                           // its updateTicketSupplDataResult member.
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result.updateTicketSupplDataResult);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }
        
        /// <summary>
        /// Looks up a ticket by номерБилета and passes the TicketInfoResult reply to onSuccess
        /// unchanged, after the error check.
        /// </summary>
        public void ИнформацияОБилете(string ключ, long номерБилета, Action<TicketInfoResult> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.getTicketAsync(ключ, номерБилета);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Places an order for the seats in заказ with the given ticket type, payment type,
        /// accounting type, cashless attributes and callID, and returns one TicketEntry per ticket.
        /// bookAndPay is forwarded as given.
        /// </summary>
        public void Заказать(string ключ, Заказ заказ, Мероприятие мероприятие,
            TicketPrintType типБилетов,
            ТипОплатыЗаказа типОплаты,
            АтрибутыБезнал атрибутыБезнал,
            ТипУчёта типУчёта,
            bool bookAndPay,
            string callID, Action<IEnumerable<TicketEntry>> onSuccess,
            Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            ServiceCoreSoapClient client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // The server argument order is: items, bookAndPay, a fixed false,
                         // типБилетов, типОплаты, типУчёта, атрибутыБезнал, callID. типУчёта comes
                         // before атрибутыБезнал here, unlike the method's parameter list.
                         OrderResult result = await client.РазместитьЗаказEx3Async(ключ,
                                                                                   TicketServiceUtils.
                                                                                                      CreateOrderItems(
                                                                                                                       заказ,
                                                                                                                       мероприятие)
                                                                                                      .ToArray(),
                                                                                   bookAndPay,
                                                                                   false,
                                                                                   типБилетов,
                                                                                   типОплаты,
                                                                                   типУчёта,
                                                                                   атрибутыБезнал,
                                                                                   callID);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // As in Пригласить, every url must parse as an
                                                                           // absolute Uri or the whole result goes to onError.
                                                                           onSuccess(new List<TicketEntry>(result.orderList.Select(orderContent => new TicketEntry(orderContent.ticketName,
                                                                                                                                                                   new Uri(orderContent.url),
                                                                                                                                                                   orderContent.placeID,
                                                                                                                                                                   orderContent.ticketCode))));
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Cancels the seats described by заказ, building the same order items as Заказать. It has
        /// no onSuccess, so completion without onError means the server accepted the cancellation.
        /// </summary>
        public void Отменить(string ключ, Заказ заказ, Мероприятие мероприятие, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         // CreateOrderItems runs inside the work lambda, so a failure in it
                         // reaches onError through Выполнить.
                         var result = await client.cancelOrderAsync(ключ, TicketServiceUtils.CreateOrderItems(заказ, мероприятие).ToArray());

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }
        
        /// <summary>
        /// Reverses the payment of one ticket through unpayTicketAsync using its PlaceId, and
        /// reports success without data.
        /// </summary>
        public void ОтменитьОплату(string ключ, ИнформацияОБилете неоплаченныйБилет,
            Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.unpayTicketAsync(ключ, неоплаченныйБилет.PlaceId);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Cancels one ticket by its ticketCode instead of its PlaceId, through
        /// cancelOrderByOrderNumbersAsync.
        /// </summary>
        public void Отменить(string ключ, ИнформацияОБилете неоплаченныйБилет, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            // Built on the calling thread, so ticketCode is read when this method is called. The
            // one-element array fits the list parameter of the server call.
            var orderNumbers = new[] {неоплаченныйБилет.ticketCode};

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.cancelOrderByOrderNumbersAsync(ключ, orderNumbers);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }
        
        /// <summary>
        /// Sends one ticket to the email address given. The address is forwarded without
        /// validation, and success carries no data.
        /// </summary>
        public void Отправить(string ключ, ИнформацияОБилете неоплаченныйБилет, string email, Action onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.sendTicketAsync(ключ, неоплаченныйБилет.PlaceId, email);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Copies order orderNumber from idFrom to idTo and passes the url of the first resulting
        /// entry to onSuccess.
        /// </summary>
        public void CopyOrder(String ключ, int idFrom, int idTo, String orderNumber, Action<String> onSuccess, Action<Exception> onError, 
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.copyOrdersAsync(ключ, idFrom, idTo, orderNumber);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           // First throws InvalidOperationException when
                                                                           // orderList is empty, and that exception goes to
                                                                           // onError. Any entries after the first are ignored.
                                                                           onSuccess(result.orderList.First().url);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }

        /// <summary>
        /// Reprints order orderNumber with the given ticket type and, as in CopyOrder, hands back
        /// only the first entry's url, as a string.
        /// </summary>
        public void ReprintOrder(string ключ, string orderNumber, TicketPrintType type,
            Action<string> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.reprintOrderAsync(ключ, orderNumber, type);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.orderList.First().url);
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                    .Start();
        }
        
        /// <summary>
        /// Sends newPassword for the session ключ. There is no onSuccess, so completion without
        /// onError is the only sign that the change was accepted.
        /// </summary>
        public void ChangePassword(string ключ, string newPassword, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();

            new Task(() => Выполнить(async () =>
                {
                    var result = await client.changePasswordAsync(ключ, newPassword);

                    Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                              {
                                                                  try
                                                                  {
                                                                      TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                  }
                                                                  catch (Exception ex)
                                                                  {
                                                                      onError(ex);
                                                                  }
                                                                  finally
                                                                  {
                                                                      onEnd();
                                                                  }
                                                              });
                }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Loads the users managed by this session and wraps each reply entry as an
        /// ИнформацияОПользователе.
        /// </summary>
        public void ПолучитьУправляемыхПользователей(string ключ, Action<ИнформацияОПользователе[]> onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.GetChildUsersAsync(ключ);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.List.Select(x => new ИнформацияОПользователе(x)).ToArray());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Sets the booking limit of the managed user childUserID. The decimal limit is sent as
        /// given, and success carries no data.
        /// </summary>
        public void УстановитьЛимитБронирования(string ключ, long childUserID, decimal bookingLimit, Action onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            onBegin();
            
            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.SetBookingLimitsAsync(ключ, childUserID, bookingLimit);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Logs in with ник and пароль; it is the only method here that takes no session key.
        /// onSuccess receives the SessionID, the role mapped from userGroup by
        /// ПолучитьРольПользователя, and the login flags as a list; a null loginFlags throws
        /// ArgumentNullException there and goes to onError.
        /// </summary>
        public void Войти(string ник, string пароль, Action<string, РольПользователя, List<LoginFlag>> onSuccess, Action<Exception> onError,
            Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.loginUserV2Async(ник, пароль);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess(result.SessionID, TicketServiceUtils.ПолучитьРольПользователя(result.userGroup), result.loginFlags.ToList());
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }

        /// <summary>
        /// Ends the session ключ through logoutAsync and calls onSuccess only after the reply
        /// passes the error check. The shared client stays in place for later logins.
        /// </summary>
        public void Выйти(string ключ, Action onSuccess, Action<Exception> onError, Action onBegin, Action onEnd)
        {
            onBegin();

            var client = CreateServiceClient();
            new Task(() => Выполнить(async () =>
                     {
                         var result = await client.logoutAsync(ключ);

                         Dispatcher.CurrentDispatcher.BeginInvoke(() =>
                                                                   {
                                                                       try
                                                                       {
                                                                           TicketServiceUtils.ПроверитьНаОшибки(result);
                                                                           onSuccess();
                                                                       }
                                                                       catch (Exception ex)
                                                                       {
                                                                           onError(ex);
                                                                       }
                                                                       finally
                                                                       {
                                                                           onEnd();
                                                                       }
                                                                   });
                     }, onError, onEnd))
                .Start();
        }
    }
}
