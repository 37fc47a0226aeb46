// Stands in for the WCF client that "Add Service Reference" generated from ServiceCore.asmx (not in the
// repository): the ServiceCoreSoap contract, its client and data contracts, as TicketService uses them.
// The ServiceCore replacement server (stubs/ServiceCore) compiles this file too and implements ServiceCoreSoap.
namespace ServiceReference1
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "ServiceReference1.ServiceCoreSoap")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface ServiceCoreSoap
    {
        /// <summary>
        /// Every operation follows one pattern. Action is the SOAP action sent with the request and
        /// must equal the server's string exactly, and ReplyAction = "*" ties no particular action
        /// to the reply. Each method returns a Task, so WCF names the operation after the method
        /// with the Async suffix dropped: the request wrapper is generateActionCsv and the reply
        /// carries generateActionCsvResult. Parameter names become the wrapper's child element
        /// names, so renaming key or actionId changes the message.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/generateActionCsv", ReplyAction = "*")]
        Task<UriResult> generateActionCsvAsync(string key, long actionId);

        [OperationContract(Action = "http://tempuri.org/generateActionKremlinCsv", ReplyAction = "*")]
        Task<UriResult> generateActionKremlinCsvAsync(string key, long actionId);

        /// <summary>
        /// Shares its EventListResult reply type with GetEventsListEx3, so templates and events
        /// both arrive as ActionInfoEx arrays and can be read by the same code.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/GetTemplatesListEx", ReplyAction = "*")]
        Task<EventListResult> GetTemplatesListExAsync(string key);

        /// <summary>
        /// The Cyrillic name is part of both the Action URI and the wrapper element name, so it
        /// must match the server's spelling character for character. The records go as one array of
        /// ticketCode and validationTime string pairs, and the reply is a DescriptionResult.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ОтметитьВалидацию", ReplyAction = "*")]
        Task<DescriptionResult> ОтметитьВалидациюAsync(string key, ЗаписьОВалидации[] data);

        [OperationContract(Action = "http://tempuri.org/generateActionXml", ReplyAction = "*")]
        Task<UriResult> generateActionXmlAsync(string key, long actionId);

        /// <summary>
        /// Sends the barcodes as an array of BarCodeStruct wrappers that hold one string each,
        /// together with a posName string and the event id as a long.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/updateActionBarcodes", ReplyAction = "*")]
        Task<DescriptionResult> updateActionBarcodesAsync(string key, long actionId, string posName, BarCodeStruct[] barCodes);

        /// <summary>
        /// These three setters differ only in the flag they send. Each takes the event id as a long
        /// plus a bool, and answers with a bare BaseResult that holds just an error code and a
        /// message.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/SetActionPrintRestriction", ReplyAction = "*")]
        Task<BaseResult> SetActionPrintRestrictionAsync(string key, long actionId, bool restricted);

        [OperationContract(Action = "http://tempuri.org/SetActionNamedTickets", ReplyAction = "*")]
        Task<BaseResult> SetActionNamedTicketsAsync(string key, long actionId, bool namedTickets);

        [OperationContract(Action = "http://tempuri.org/SetActionAutosales", ReplyAction = "*")]
        Task<BaseResult> SetActionAutosalesAsync(string key, long actionId, bool autosales);

        /// <summary>
        /// One of six operations declared with message contracts instead of plain parameters. The
        /// whole request and reply are the classes further down, whose wrapper and member
        /// attributes fix element names and order. WCF lets such an operation take exactly one
        /// request message and return one reply message, so a new argument goes into the request
        /// class, not into this signature.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/GetActionSchemaEx2Compressed", ReplyAction = "*")]
        Task<GetActionSchemaEx2CompressedResponse> GetActionSchemaEx2CompressedAsync(GetActionSchemaEx2CompressedRequest request);

        /// <summary>
        /// Replies with ActionListResult. Its ActionInfo items carry the raw action, a hall string
        /// and a named-tickets flag, a smaller shape than the ActionInfoEx items of
        /// GetEventsListEx3.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/GetActionListEx", ReplyAction = "*")]
        Task<ActionListResult> GetActionListExAsync(string key);

        [OperationContract(Action = "http://tempuri.org/GetEventsListEx3", ReplyAction = "*")]
        Task<EventListResult> GetEventsListEx3Async(string key);

        /// <summary>
        /// Takes only the key and returns a list of BookingLimitInfo entries, each with a name, a
        /// posID, a limit and a limitSet flag.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ПолучитьОграниченияБрони", ReplyAction = "*")]
        Task<BookingLimitsResult> ПолучитьОграниченияБрониAsync(string key);

        /// <summary>
        /// Here actionId is an int, while several other operations take it as a long. The reply
        /// lists SalesPermissionInfo entries, each with its own permitted flag and an array of
        /// per-price PricePermission flags.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ПолучитьРазрешенияИЦены", ReplyAction = "*")]
        Task<PermissionsResult> ПолучитьРазрешенияИЦеныAsync(string key, int actionId);

        /// <summary>
        /// posId and limit are both long here, whereas SetBookingLimits sends its limit as a
        /// decimal; enable travels as a separate bool.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ОграничитьБроню", ReplyAction = "*")]
        Task<BaseResult> ОграничитьБронюAsync(string key, long posId, long limit, bool enable);

        [OperationContract(Action = "http://tempuri.org/РазрешитьПродажу", ReplyAction = "*")]
        Task<BaseResult> РазрешитьПродажуAsync(string key, long posId, long actionId, bool allow);

        /// <summary>
        /// The prices go as a decimal array, one element per price. Like РазрешитьПродажу, it names
        /// a point of sale and an event by long ids.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ЗапретитьЦены", ReplyAction = "*")]
        Task<BaseResult> ЗапретитьЦеныAsync(string key, long posId, long actionId, decimal[] prices);

        /// <summary>
        /// XmlSerializer writes DateTime parameters as xs:dateTime, and the text depends on
        /// DateTime.Kind. A Utc value ends in Z, a Local value carries its offset, and an
        /// Unspecified value carries none. The same clock time can therefore reach the server as
        /// different instants, depending on how dateFrom and dateTo were built. The report comes
        /// back as a single reportText string.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/managerRawReport", ReplyAction = "*")]
        Task<ReportResult> managerRawReportAsync(string key, bool detailed, DateTime dateFrom, DateTime dateTo, bool archive);

        [OperationContract(Action = "http://tempuri.org/salesAnalysisReport", ReplyAction = "*")]
        Task<ReportResult> salesAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo);

        [OperationContract(Action = "http://tempuri.org/salesActionAnalysisReport", ReplyAction = "*")]
        Task<ReportResult> salesActionAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo);

        [OperationContract(Action = "http://tempuri.org/managerPrintedUnpaidReport", ReplyAction = "*")]
        Task<ReportResult> managerPrintedUnpaidReportAsync(string key);

        /// <summary>
        /// One TotalReportResult carries two independent arrays, salesByActions and salesByPOS,
        /// filled for the same date range.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/reportTotal", ReplyAction = "*")]
        Task<TotalReportResult> reportTotalAsync(string key, DateTime dateFrom, DateTime dateTo);

        [OperationContract(Action = "http://tempuri.org/getUnsoldPlaces", ReplyAction = "*")]
        Task<ReportResult> getUnsoldPlacesAsync(string key, int actionId);

        [OperationContract(Action = "http://tempuri.org/GetPOSSalesByDateExtended", ReplyAction = "*")]
        Task<POSSalesResult> GetPOSSalesByDateExtendedAsync(string key, DateTime dateFrom, DateTime dateTo);

        [OperationContract(Action = "http://tempuri.org/getInvoice", ReplyAction = "*")]
        Task<ReportResult> getInvoiceAsync(string key, string orderId);

        [OperationContract(Action = "http://tempuri.org/managerBillReport", ReplyAction = "*")]
        Task<ReportResult> managerBillReportAsync(string key);

        [OperationContract(Action = "http://tempuri.org/ClearActionPlaces", ReplyAction = "*")]
        Task<BaseResult> ClearActionPlacesAsync(string key, int actionId);

        /// <summary>
        /// The background goes as a string parameter named bytes. XmlSerializer sends it as plain
        /// text, without the base64 encoding it would apply to a byte[], so the caller must turn
        /// the data into a string first.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/changeBackground", ReplyAction = "*")]
        Task<BaseResult> changeBackgroundAsync(string key, int actionId, string bytes);

        /// <summary>
        /// Each position entry carries a place id with integer x and y, and the whole batch goes as
        /// one array in one call.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/EditPositions", ReplyAction = "*")]
        Task<BaseResult> EditPositionsAsync(string key, position[] places);

        /// <summary>
        /// AddSection, DeleteSection and EditSection all take one std_schema_item. Its nullable
        /// parentId is written as xsi:nil when null, which keeps "no parent" distinct from a
        /// parentId of 0.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/AddSection", ReplyAction = "*")]
        Task<BaseResult> AddSectionAsync(string key, std_schema_item item);

        [OperationContract(Action = "http://tempuri.org/DeleteSection", ReplyAction = "*")]
        Task<BaseResult> DeleteSectionAsync(string key, std_schema_item item);

        [OperationContract(Action = "http://tempuri.org/EditSection", ReplyAction = "*")]
        Task<BaseResult> EditSectionAsync(string key, std_schema_item item);

        /// <summary>
        /// CopyEvent takes a whole proc_action together with separate name, date, hall, address,
        /// image, age and type values and a makeTemplate flag. CreateEvent below takes the same
        /// separate values but has neither the action nor the flag.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/CopyEvent", ReplyAction = "*")]
        Task<BaseResult> CopyEventAsync(string key, proc_action action, string name, DateTime date, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType, bool makeTemplate);

        [OperationContract(Action = "http://tempuri.org/CreateEvent", ReplyAction = "*")]
        Task<BaseResult> CreateEventAsync(string key, string name, DateTime date, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType);

        /// <summary>
        /// The parameter order here is name, hallName, address, date, unlike CreateEvent's name,
        /// date, hallName, address. Wrapped element order follows parameter order, so each
        /// signature must keep its own order to match the server.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/EditActionProperties", ReplyAction = "*")]
        Task<BaseResult> EditActionPropertiesAsync(string key, int actionId, string name, string hallName, string address, DateTime date, string imageUrl, AgeRestriction ageRestriction, ActionType actionType);

        [OperationContract(Action = "http://tempuri.org/GWRefreshEvent", ReplyAction = "*")]
        Task<UriResult> GWRefreshEventAsync(string key, long actionId);

        [OperationContract(Action = "http://tempuri.org/SetActionActive", ReplyAction = "*")]
        Task<BaseResult> SetActionActiveAsync(string key, long actionId, bool active);

        /// <summary>
        /// The scheme version goes as a free string, not as a SchemeVersion value, so none of that
        /// enum's names or aliases are applied to it.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/SetActionSchemeVersion", ReplyAction = "*")]
        Task<BaseResult> SetActionSchemeVersionAsync(string key, long actionId, string schemeVersion);

        /// <summary>
        /// Sends all thirteen fields of EditActionExRequest in a single call. The reply wraps one
        /// BaseResult rather than returning it directly.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/EditActionEx", ReplyAction = "*")]
        Task<EditActionExResponse> EditActionExAsync(EditActionExRequest request);

        [OperationContract(Action = "http://tempuri.org/GetCertificateValues", ReplyAction = "*")]
        Task<CertificateValuesResult> GetCertificateValuesAsync(string key);

        [OperationContract(Action = "http://tempuri.org/RemoveCertificate", ReplyAction = "*")]
        Task<BaseResult> RemoveCertificateAsync(string key, string orderId);

        /// <summary>
        /// customPrice is an int, while CertificateValue.value from GetCertificateValues is a
        /// decimal; valueId is sent as a long.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/OrderCertificate2", ReplyAction = "*")]
        Task<UriResult> OrderCertificate2Async(string key, long valueId, string name, string email, string phone, int customPrice);

        /// <summary>
        /// The order is named by a string id. The reply's certificateInfo carries a code and a
        /// decimal amount.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/ApplyCertificate", ReplyAction = "*")]
        Task<ApplyCertificateResult> ApplyCertificateAsync(string key, string orderId, string certificateCode);

        [OperationContract(Action = "http://tempuri.org/ExtendCertificate", ReplyAction = "*")]
        Task<BaseResult> ExtendCertificateAsync(string key, long certificateId, DateTime date);

        [OperationContract(Action = "http://tempuri.org/GetCertificates2", ReplyAction = "*")]
        Task<CertificatesResult> GetCertificates2Async(string key, bool paid);

        [OperationContract(Action = "http://tempuri.org/GetCertificateOverview", ReplyAction = "*")]
        Task<CertificateOverviewResult> GetCertificateOverviewAsync(string key, string code);

        [OperationContract(Action = "http://tempuri.org/SendCertificate", ReplyAction = "*")]
        Task<SendCertificateResult> SendCertificateAsync(string key, long certificateId, string email);

        [OperationContract(Action = "http://tempuri.org/CreateCertificatePdf", ReplyAction = "*")]
        Task<UriResult> CreateCertificatePdfAsync(string key, long certificateId);

        /// <summary>
        /// Unlike most certificate calls, the reply adds a deletedOn date to the error fields.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/CancelCertificate", ReplyAction = "*")]
        Task<CancelCertificateResult> CancelCertificateAsync(string key, long certificateId);

        /// <summary>
        /// The reply returns a full CertificateInfo2, so the caller gets the updated paid state and
        /// dates without a separate read.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/PayCertificate", ReplyAction = "*")]
        Task<PayCertificateResult> PayCertificateAsync(string key, long certificateId, bool pay);

        /// <summary>
        /// History comes back as a single byte[] element, which XmlSerializer carries as base64
        /// text and decodes back to bytes. The caller gets those bytes unchanged and must interpret
        /// them itself. The request adds a paid flag to the event id.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/GetTicketsHistoryCompressedExV2", ReplyAction = "*")]
        Task<GetTicketsHistoryCompressedExV2Response> GetTicketsHistoryCompressedExV2Async(GetTicketsHistoryCompressedExV2Request request);

        /// <summary>
        /// Same reply shape as the per-event variant, but the request carries only the key and the
        /// paid flag, with no actionId.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/GetAllTicketsHistoryCompressedExV2", ReplyAction = "*")]
        Task<GetAllTicketsHistoryCompressedExV2Response> GetAllTicketsHistoryCompressedExV2Async(GetAllTicketsHistoryCompressedExV2Request request);

        /// <summary>
        /// CancelOrders takes all orders in one string, cancelOrderByOrderNumbers takes them as a
        /// string array, and cancelOrder takes OrderItem entries. The three are separate operations
        /// with separate actions.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/CancelOrders", ReplyAction = "*")]
        Task<BaseResult> CancelOrdersAsync(string key, string orders);

        /// <summary>
        /// РазместитьЗаказEx3 below takes the same values plus bookAndPay and callID. There
        /// bookAndPay sits between items and invitation, and wrapped elements follow parameter
        /// order, so the two signatures cannot be swapped for each other on the wire.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/РазместитьЗаказEx", ReplyAction = "*")]
        Task<OrderResult> РазместитьЗаказExAsync(string key, OrderItem[] items, bool invitation, TicketPrintType ticketPrintType, ТипОплатыЗаказа paymentType, ТипУчёта accountingType, АтрибутыБезнал attributes);

        /// <summary>
        /// Unlike updateTicketSupplData, whose type is a plain SupplType, this request's type is
        /// nullable, so the request can go out with type sent as nil.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/payTicket", ReplyAction = "*")]
        Task<payTicketResponse> payTicketAsync(payTicketRequest request);

        [OperationContract(Action = "http://tempuri.org/setTicketComment", ReplyAction = "*")]
        Task<BaseResult> setTicketCommentAsync(string key, long placeId, string comment);

        [OperationContract(Action = "http://tempuri.org/generateTicketPDF", ReplyAction = "*")]
        Task<UriResult> generateTicketPDFAsync(string key, long placeId);

        [OperationContract(Action = "http://tempuri.org/reprintTicketPDF", ReplyAction = "*")]
        Task<UriResult> reprintTicketPDFAsync(string key, long placeId, string reprintReason);

        [OperationContract(Action = "http://tempuri.org/ОтметитьПечатьБилета", ReplyAction = "*")]
        Task<BaseResult> ОтметитьПечатьБилетаAsync(string key, long placeId);

        [OperationContract(Action = "http://tempuri.org/updateTicketSupplData", ReplyAction = "*")]
        Task<updateTicketSupplDataResponse> updateTicketSupplDataAsync(updateTicketSupplDataRequest request);

        /// <summary>
        /// ticketNumber is a long. The reply gives section, row and position as strings, along with
        /// paid and deleted flags and an int AccountingType.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/getTicket", ReplyAction = "*")]
        Task<TicketInfoResult> getTicketAsync(string key, long ticketNumber);

        [OperationContract(Action = "http://tempuri.org/РазместитьЗаказEx3", ReplyAction = "*")]
        Task<OrderResult> РазместитьЗаказEx3Async(string key, OrderItem[] items, bool bookAndPay, bool invitation, TicketPrintType ticketPrintType, ТипОплатыЗаказа paymentType, ТипУчёта accountingType, АтрибутыБезнал attributes, string callID);

        [OperationContract(Action = "http://tempuri.org/cancelOrder", ReplyAction = "*")]
        Task<BaseResult> cancelOrderAsync(string key, OrderItem[] items);

        [OperationContract(Action = "http://tempuri.org/unpayTicket", ReplyAction = "*")]
        Task<BaseResult> unpayTicketAsync(string key, long placeId);

        [OperationContract(Action = "http://tempuri.org/cancelOrderByOrderNumbers", ReplyAction = "*")]
        Task<BaseResult> cancelOrderByOrderNumbersAsync(string key, string[] orderNumbers);

        [OperationContract(Action = "http://tempuri.org/sendTicket", ReplyAction = "*")]
        Task<BaseResult> sendTicketAsync(string key, long placeId, string email);

        [OperationContract(Action = "http://tempuri.org/copyOrders", ReplyAction = "*")]
        Task<OrderResult> copyOrdersAsync(string key, int idFrom, int idTo, string orderNumber);

        /// <summary>
        /// The print format is chosen by a TicketPrintType, so any alias passed in goes out under
        /// its serialized name.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/reprintOrder", ReplyAction = "*")]
        Task<OrderResult> reprintOrderAsync(string key, string orderNumber, TicketPrintType ticketPrintType);

        [OperationContract(Action = "http://tempuri.org/changePassword", ReplyAction = "*")]
        Task<BaseResult> changePasswordAsync(string key, string newPassword);

        [OperationContract(Action = "http://tempuri.org/GetChildUsers", ReplyAction = "*")]
        Task<ChildUsersResult> GetChildUsersAsync(string key);

        [OperationContract(Action = "http://tempuri.org/SetBookingLimits", ReplyAction = "*")]
        Task<BaseResult> SetBookingLimitsAsync(string key, long childUserId, decimal limit);

        /// <summary>
        /// The only operation here that takes no key; it takes nick and password instead. Its
        /// LoginResult is the one reply type that extends Result and so carries SessionID.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/loginUserV2", ReplyAction = "*")]
        Task<LoginResult> loginUserV2Async(string nick, string password);

        [OperationContract(Action = "http://tempuri.org/logout", ReplyAction = "*")]
        Task<BaseResult> logoutAsync(string key);
    }

    /// <summary>
    /// The client proxy. ClientBase&lt;ServiceCoreSoap&gt; creates the WCF channel, and the class
    /// also implements ServiceCoreSoap, so it can be passed wherever the contract is expected. The
    /// six message-contract operations are implemented explicitly, each paired with a public
    /// overload that takes plain arguments; all other members forward straight to Channel. After a
    /// communication failure ClientBase can be left Faulted and can't be reused, so a new client is
    /// needed.
    /// </summary>
    public class ServiceCoreSoapClient : ClientBase<ServiceCoreSoap>, ServiceCoreSoap
    {
        /// <summary>
        /// The endpoint comes entirely from these two arguments. No configuration section is read,
        /// and the contract's ConfigurationName plays no part for clients built this way.
        /// </summary>
        public ServiceCoreSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Each forwarding member passes its arguments unchanged to Channel and returns that task
        /// without awaiting it, so a transport error or SOAP fault reaches the caller who awaits
        /// it. ClientBase opens itself on the first call if it isn't open yet.
        /// </summary>
        public Task<UriResult> generateActionCsvAsync(string key, long actionId) => Channel.generateActionCsvAsync(key, actionId);

        public Task<UriResult> generateActionKremlinCsvAsync(string key, long actionId) => Channel.generateActionKremlinCsvAsync(key, actionId);

        public Task<EventListResult> GetTemplatesListExAsync(string key) => Channel.GetTemplatesListExAsync(key);

        public Task<DescriptionResult> ОтметитьВалидациюAsync(string key, ЗаписьОВалидации[] data) => Channel.ОтметитьВалидациюAsync(key, data);

        public Task<UriResult> generateActionXmlAsync(string key, long actionId) => Channel.generateActionXmlAsync(key, actionId);

        public Task<DescriptionResult> updateActionBarcodesAsync(string key, long actionId, string posName, BarCodeStruct[] barCodes) => Channel.updateActionBarcodesAsync(key, actionId, posName, barCodes);

        public Task<BaseResult> SetActionPrintRestrictionAsync(string key, long actionId, bool restricted) => Channel.SetActionPrintRestrictionAsync(key, actionId, restricted);

        public Task<BaseResult> SetActionNamedTicketsAsync(string key, long actionId, bool namedTickets) => Channel.SetActionNamedTicketsAsync(key, actionId, namedTickets);

        public Task<BaseResult> SetActionAutosalesAsync(string key, long actionId, bool autosales) => Channel.SetActionAutosalesAsync(key, actionId, autosales);

        /// <summary>
        /// An explicit implementation of the message-contract form, reachable only through a
        /// ServiceCoreSoap reference. Code that holds the client type sees the public overload
        /// below instead.
        /// </summary>
        Task<GetActionSchemaEx2CompressedResponse> ServiceCoreSoap.GetActionSchemaEx2CompressedAsync(GetActionSchemaEx2CompressedRequest request) => Channel.GetActionSchemaEx2CompressedAsync(request);

        /// <summary>
        /// Packs the four arguments into a request object and calls the explicit member through a
        /// cast to ServiceCoreSoap. Without the cast the explicit member is not visible from the
        /// class, and this call would not compile. The reply still arrives wrapped, so callers read
        /// GetActionSchemaEx2CompressedResult from it.
        /// </summary>
        public Task<GetActionSchemaEx2CompressedResponse> GetActionSchemaEx2CompressedAsync(string key, int actionId, int sectionId, bool fullScheme) =>
            ((ServiceCoreSoap)this).GetActionSchemaEx2CompressedAsync(new GetActionSchemaEx2CompressedRequest { key = key, actionId = actionId, sectionId = sectionId, fullScheme = fullScheme });

        public Task<ActionListResult> GetActionListExAsync(string key) => Channel.GetActionListExAsync(key);

        public Task<EventListResult> GetEventsListEx3Async(string key) => Channel.GetEventsListEx3Async(key);

        public Task<BookingLimitsResult> ПолучитьОграниченияБрониAsync(string key) => Channel.ПолучитьОграниченияБрониAsync(key);

        public Task<PermissionsResult> ПолучитьРазрешенияИЦеныAsync(string key, int actionId) => Channel.ПолучитьРазрешенияИЦеныAsync(key, actionId);

        public Task<BaseResult> ОграничитьБронюAsync(string key, long posId, long limit, bool enable) => Channel.ОграничитьБронюAsync(key, posId, limit, enable);

        public Task<BaseResult> РазрешитьПродажуAsync(string key, long posId, long actionId, bool allow) => Channel.РазрешитьПродажуAsync(key, posId, actionId, allow);

        public Task<BaseResult> ЗапретитьЦеныAsync(string key, long posId, long actionId, decimal[] prices) => Channel.ЗапретитьЦеныAsync(key, posId, actionId, prices);

        public Task<ReportResult> managerRawReportAsync(string key, bool detailed, DateTime dateFrom, DateTime dateTo, bool archive) => Channel.managerRawReportAsync(key, detailed, dateFrom, dateTo, archive);

        public Task<ReportResult> salesAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo) => Channel.salesAnalysisReportAsync(key, dateFrom, dateTo);

        public Task<ReportResult> salesActionAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo) => Channel.salesActionAnalysisReportAsync(key, dateFrom, dateTo);

        public Task<ReportResult> managerPrintedUnpaidReportAsync(string key) => Channel.managerPrintedUnpaidReportAsync(key);

        public Task<TotalReportResult> reportTotalAsync(string key, DateTime dateFrom, DateTime dateTo) => Channel.reportTotalAsync(key, dateFrom, dateTo);

        public Task<ReportResult> getUnsoldPlacesAsync(string key, int actionId) => Channel.getUnsoldPlacesAsync(key, actionId);

        public Task<POSSalesResult> GetPOSSalesByDateExtendedAsync(string key, DateTime dateFrom, DateTime dateTo) => Channel.GetPOSSalesByDateExtendedAsync(key, dateFrom, dateTo);

        public Task<ReportResult> getInvoiceAsync(string key, string orderId) => Channel.getInvoiceAsync(key, orderId);

        public Task<ReportResult> managerBillReportAsync(string key) => Channel.managerBillReportAsync(key);

        public Task<BaseResult> ClearActionPlacesAsync(string key, int actionId) => Channel.ClearActionPlacesAsync(key, actionId);

        public Task<BaseResult> changeBackgroundAsync(string key, int actionId, string bytes) => Channel.changeBackgroundAsync(key, actionId, bytes);

        public Task<BaseResult> EditPositionsAsync(string key, position[] places) => Channel.EditPositionsAsync(key, places);

        public Task<BaseResult> AddSectionAsync(string key, std_schema_item item) => Channel.AddSectionAsync(key, item);

        public Task<BaseResult> DeleteSectionAsync(string key, std_schema_item item) => Channel.DeleteSectionAsync(key, item);

        public Task<BaseResult> EditSectionAsync(string key, std_schema_item item) => Channel.EditSectionAsync(key, item);

        public Task<BaseResult> CopyEventAsync(string key, proc_action action, string name, DateTime date, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType, bool makeTemplate) => Channel.CopyEventAsync(key, action, name, date, hallName, address, imageUrl, ageRestriction, actionType, makeTemplate);

        public Task<BaseResult> CreateEventAsync(string key, string name, DateTime date, string hallName, string address, string imageUrl, AgeRestriction ageRestriction, ActionType actionType) => Channel.CreateEventAsync(key, name, date, hallName, address, imageUrl, ageRestriction, actionType);

        public Task<BaseResult> EditActionPropertiesAsync(string key, int actionId, string name, string hallName, string address, DateTime date, string imageUrl, AgeRestriction ageRestriction, ActionType actionType) => Channel.EditActionPropertiesAsync(key, actionId, name, hallName, address, date, imageUrl, ageRestriction, actionType);

        public Task<UriResult> GWRefreshEventAsync(string key, long actionId) => Channel.GWRefreshEventAsync(key, actionId);

        public Task<BaseResult> SetActionActiveAsync(string key, long actionId, bool active) => Channel.SetActionActiveAsync(key, actionId, active);

        public Task<BaseResult> SetActionSchemeVersionAsync(string key, long actionId, string schemeVersion) => Channel.SetActionSchemeVersionAsync(key, actionId, schemeVersion);

        /// <summary>
        /// Explicit, like the other message-contract members, so EditActionExRequest is only built
        /// by the overload below or by callers holding the interface.
        /// </summary>
        Task<EditActionExResponse> ServiceCoreSoap.EditActionExAsync(EditActionExRequest request) => Channel.EditActionExAsync(request);

        /// <summary>
        /// The thirteen arguments map one to one onto request fields of the same names. A swapped
        /// argument still compiles whenever the types match, and most are arrays of the same few
        /// types. For example, deletedRows and deletedSections are both StructElement[], so passing
        /// them the other way round fails only on the server.
        /// </summary>
        public Task<EditActionExResponse> EditActionExAsync(string key, int actionId, PlaceInfoEx[] editedPlaces, PlaceInfo[] deletedPlaces, PlaceInfoEx[] addedPlaces, PlaceInfo[] cornerPlaces, BlockStructureEntry[] blockSections, StructElement[] deletedRows, StructElement[] deletedSections, StructElement[] addedRows, StructElement[] addedSections, StructElement[] editedRows, StructElement[] editedSections) =>
            ((ServiceCoreSoap)this).EditActionExAsync(new EditActionExRequest { key = key, actionId = actionId, editedPlaces = editedPlaces, deletedPlaces = deletedPlaces, addedPlaces = addedPlaces, cornerPlaces = cornerPlaces, blockSections = blockSections, deletedRows = deletedRows, deletedSections = deletedSections, addedRows = addedRows, addedSections = addedSections, editedRows = editedRows, editedSections = editedSections });

        public Task<CertificateValuesResult> GetCertificateValuesAsync(string key) => Channel.GetCertificateValuesAsync(key);

        public Task<BaseResult> RemoveCertificateAsync(string key, string orderId) => Channel.RemoveCertificateAsync(key, orderId);

        public Task<UriResult> OrderCertificate2Async(string key, long valueId, string name, string email, string phone, int customPrice) => Channel.OrderCertificate2Async(key, valueId, name, email, phone, customPrice);

        public Task<ApplyCertificateResult> ApplyCertificateAsync(string key, string orderId, string certificateCode) => Channel.ApplyCertificateAsync(key, orderId, certificateCode);

        public Task<BaseResult> ExtendCertificateAsync(string key, long certificateId, DateTime date) => Channel.ExtendCertificateAsync(key, certificateId, date);

        public Task<CertificatesResult> GetCertificates2Async(string key, bool paid) => Channel.GetCertificates2Async(key, paid);

        public Task<CertificateOverviewResult> GetCertificateOverviewAsync(string key, string code) => Channel.GetCertificateOverviewAsync(key, code);

        public Task<SendCertificateResult> SendCertificateAsync(string key, long certificateId, string email) => Channel.SendCertificateAsync(key, certificateId, email);

        public Task<UriResult> CreateCertificatePdfAsync(string key, long certificateId) => Channel.CreateCertificatePdfAsync(key, certificateId);

        public Task<CancelCertificateResult> CancelCertificateAsync(string key, long certificateId) => Channel.CancelCertificateAsync(key, certificateId);

        public Task<PayCertificateResult> PayCertificateAsync(string key, long certificateId, bool pay) => Channel.PayCertificateAsync(key, certificateId, pay);

        Task<GetTicketsHistoryCompressedExV2Response> ServiceCoreSoap.GetTicketsHistoryCompressedExV2Async(GetTicketsHistoryCompressedExV2Request request) => Channel.GetTicketsHistoryCompressedExV2Async(request);

        /// <summary>
        /// Same pattern as the schema overload: the arguments fill a request, the cast reaches the
        /// explicit member, and the caller gets the wrapper back and reads the bytes from
        /// GetTicketsHistoryCompressedExV2Result.
        /// </summary>
        public Task<GetTicketsHistoryCompressedExV2Response> GetTicketsHistoryCompressedExV2Async(string key, long actionId, bool paid) =>
            ((ServiceCoreSoap)this).GetTicketsHistoryCompressedExV2Async(new GetTicketsHistoryCompressedExV2Request { key = key, actionId = actionId, paid = paid });

        Task<GetAllTicketsHistoryCompressedExV2Response> ServiceCoreSoap.GetAllTicketsHistoryCompressedExV2Async(GetAllTicketsHistoryCompressedExV2Request request) => Channel.GetAllTicketsHistoryCompressedExV2Async(request);

        /// <summary>
        /// Same as the per-event overload, but only key and paid go into the request.
        /// </summary>
        public Task<GetAllTicketsHistoryCompressedExV2Response> GetAllTicketsHistoryCompressedExV2Async(string key, bool paid) =>
            ((ServiceCoreSoap)this).GetAllTicketsHistoryCompressedExV2Async(new GetAllTicketsHistoryCompressedExV2Request { key = key, paid = paid });

        public Task<BaseResult> CancelOrdersAsync(string key, string orders) => Channel.CancelOrdersAsync(key, orders);

        public Task<OrderResult> РазместитьЗаказExAsync(string key, OrderItem[] items, bool invitation, TicketPrintType ticketPrintType, ТипОплатыЗаказа paymentType, ТипУчёта accountingType, АтрибутыБезнал attributes) => Channel.РазместитьЗаказExAsync(key, items, invitation, ticketPrintType, paymentType, accountingType, attributes);

        Task<payTicketResponse> ServiceCoreSoap.payTicketAsync(payTicketRequest request) => Channel.payTicketAsync(request);

        /// <summary>
        /// type is SupplType?, so passing null is allowed and sends a nil element. The five string
        /// fields travel in order, field1 to field5.
        /// </summary>
        public Task<payTicketResponse> payTicketAsync(string key, long placeId, SupplType? type, string field1, string field2, string field3, string field4, string field5) =>
            ((ServiceCoreSoap)this).payTicketAsync(new payTicketRequest { key = key, placeId = placeId, type = type, field1 = field1, field2 = field2, field3 = field3, field4 = field4, field5 = field5 });

        public Task<BaseResult> setTicketCommentAsync(string key, long placeId, string comment) => Channel.setTicketCommentAsync(key, placeId, comment);

        public Task<UriResult> generateTicketPDFAsync(string key, long placeId) => Channel.generateTicketPDFAsync(key, placeId);

        public Task<UriResult> reprintTicketPDFAsync(string key, long placeId, string reprintReason) => Channel.reprintTicketPDFAsync(key, placeId, reprintReason);

        public Task<BaseResult> ОтметитьПечатьБилетаAsync(string key, long placeId) => Channel.ОтметитьПечатьБилетаAsync(key, placeId);

        Task<updateTicketSupplDataResponse> ServiceCoreSoap.updateTicketSupplDataAsync(updateTicketSupplDataRequest request) => Channel.updateTicketSupplDataAsync(request);

        /// <summary>
        /// Here type is a plain SupplType, so a value is always sent; if none was chosen it is 0,
        /// which is Паспорт.
        /// </summary>
        public Task<updateTicketSupplDataResponse> updateTicketSupplDataAsync(string key, long placeId, SupplType type, string field1, string field2, string field3, string field4, string field5) =>
            ((ServiceCoreSoap)this).updateTicketSupplDataAsync(new updateTicketSupplDataRequest { key = key, placeId = placeId, type = type, field1 = field1, field2 = field2, field3 = field3, field4 = field4, field5 = field5 });

        public Task<TicketInfoResult> getTicketAsync(string key, long ticketNumber) => Channel.getTicketAsync(key, ticketNumber);

        public Task<OrderResult> РазместитьЗаказEx3Async(string key, OrderItem[] items, bool bookAndPay, bool invitation, TicketPrintType ticketPrintType, ТипОплатыЗаказа paymentType, ТипУчёта accountingType, АтрибутыБезнал attributes, string callID) => Channel.РазместитьЗаказEx3Async(key, items, bookAndPay, invitation, ticketPrintType, paymentType, accountingType, attributes, callID);

        public Task<BaseResult> cancelOrderAsync(string key, OrderItem[] items) => Channel.cancelOrderAsync(key, items);

        public Task<BaseResult> unpayTicketAsync(string key, long placeId) => Channel.unpayTicketAsync(key, placeId);

        public Task<BaseResult> cancelOrderByOrderNumbersAsync(string key, string[] orderNumbers) => Channel.cancelOrderByOrderNumbersAsync(key, orderNumbers);

        public Task<BaseResult> sendTicketAsync(string key, long placeId, string email) => Channel.sendTicketAsync(key, placeId, email);

        public Task<OrderResult> copyOrdersAsync(string key, int idFrom, int idTo, string orderNumber) => Channel.copyOrdersAsync(key, idFrom, idTo, orderNumber);

        public Task<OrderResult> reprintOrderAsync(string key, string orderNumber, TicketPrintType ticketPrintType) => Channel.reprintOrderAsync(key, orderNumber, ticketPrintType);

        public Task<BaseResult> changePasswordAsync(string key, string newPassword) => Channel.changePasswordAsync(key, newPassword);

        public Task<ChildUsersResult> GetChildUsersAsync(string key) => Channel.GetChildUsersAsync(key);

        public Task<BaseResult> SetBookingLimitsAsync(string key, long childUserId, decimal limit) => Channel.SetBookingLimitsAsync(key, childUserId, limit);

        public Task<LoginResult> loginUserV2Async(string nick, string password) => Channel.loginUserV2Async(nick, password);

        public Task<BaseResult> logoutAsync(string key) => Channel.logoutAsync(key);
    }

    [MessageContract(WrapperName = "GetActionSchemaEx2Compressed", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetActionSchemaEx2CompressedRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int actionId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public int sectionId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public bool fullScheme;
    }

    /// <summary>
    /// The reply wrapper holds a single byte[] member, carried as base64 text on the wire and
    /// decoded back to bytes by XmlSerializer; nothing here decompresses or interprets them.
    /// </summary>
    [MessageContract(WrapperName = "GetActionSchemaEx2CompressedResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetActionSchemaEx2CompressedResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public byte[] GetActionSchemaEx2CompressedResult;
    }

    /// <summary>
    /// Order runs 0 to 12 in declaration order and sets the element sequence in the body. A new
    /// member needs an Order value that places it where the server expects it in that sequence.
    /// </summary>
    [MessageContract(WrapperName = "EditActionEx", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class EditActionExRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int actionId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public PlaceInfoEx[] editedPlaces;
        /// <summary>
        /// deletedPlaces and cornerPlaces use the base PlaceInfo. Edited and added places use
        /// PlaceInfoEx, which adds display, section and row names, angle, sub-place count and row
        /// id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public PlaceInfo[] deletedPlaces;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public PlaceInfoEx[] addedPlaces;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)] public PlaceInfo[] cornerPlaces;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)] public BlockStructureEntry[] blockSections;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)] public StructElement[] deletedRows;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)] public StructElement[] deletedSections;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 9)] public StructElement[] addedRows;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 10)] public StructElement[] addedSections;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 11)] public StructElement[] editedRows;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 12)] public StructElement[] editedSections;
    }

    [MessageContract(WrapperName = "EditActionExResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class EditActionExResponse
    {
        /// <summary>
        /// Callers get the BaseResult by reading EditActionExResult, not from the task result
        /// itself.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public BaseResult EditActionExResult;
    }

    [MessageContract(WrapperName = "GetTicketsHistoryCompressedExV2", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetTicketsHistoryCompressedExV2Request
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        /// <summary>
        /// actionId is a long here, while the schema request above takes it as an int.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public long actionId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public bool paid;
    }

    [MessageContract(WrapperName = "GetTicketsHistoryCompressedExV2Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetTicketsHistoryCompressedExV2Response
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public byte[] GetTicketsHistoryCompressedExV2Result;
    }

    [MessageContract(WrapperName = "GetAllTicketsHistoryCompressedExV2", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAllTicketsHistoryCompressedExV2Request
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public bool paid;
    }

    [MessageContract(WrapperName = "GetAllTicketsHistoryCompressedExV2Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAllTicketsHistoryCompressedExV2Response
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public byte[] GetAllTicketsHistoryCompressedExV2Result;
    }

    /// <summary>
    /// The wrapper names follow the same operation/operationResponse pattern as the other message
    /// contracts, so key, placeId, type and the five fields appear in that order.
    /// </summary>
    [MessageContract(WrapperName = "payTicket", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class payTicketRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public long placeId;
        /// <summary>
        /// type is nullable and marked IsNullable, so a null is written as an element with
        /// xsi:nil="true" rather than left out, and the server sees an explicitly empty value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] [XmlElement(IsNullable = true)] public SupplType? type;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public string field1;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public string field2;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)] public string field3;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)] public string field4;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)] public string field5;
    }

    [MessageContract(WrapperName = "payTicketResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class payTicketResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public BaseResult payTicketResult;
    }

    [MessageContract(WrapperName = "updateTicketSupplData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class updateTicketSupplDataRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string key;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public long placeId;
        /// <summary>
        /// The non-nullable counterpart of payTicketRequest.type: this member is written on every
        /// request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public SupplType type;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public string field1;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public string field2;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)] public string field3;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)] public string field4;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)] public string field5;
    }

    [MessageContract(WrapperName = "updateTicketSupplDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class updateTicketSupplDataResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public BaseResult updateTicketSupplDataResult;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class BaseResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Only LoginResult extends this type, adding userGroup and loginFlags to SessionID.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Result : BaseResult
    {
        public string SessionID { get; set; }
    }

    /// <summary>
    /// userGroup is one UserGroups value and loginFlags an array of LoginFlag; both are written as
    /// enum member names.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class LoginResult : Result
    {
        public UserGroups userGroup { get; set; }
        public LoginFlag[] loginFlags { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class UriResult : BaseResult
    {
        public string uri { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DescriptionResult : BaseResult
    {
        public string description { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ReportResult : BaseResult
    {
        public string reportText { get; set; }
    }

    /// <summary>
    /// printRestricted and publishFlag are nullable and written as xsi:nil when null, so null stays
    /// distinct from false. autoSales is a plain bool and always carries a value. CopyEvent sends a
    /// whole proc_action, so these rules apply to it too.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class proc_action
    {
        public long id { get; set; }
        public DateTime actionDate { get; set; }
        public string name { get; set; }
        [XmlElement(IsNullable = true)] public bool? printRestricted { get; set; }
        public bool autoSales { get; set; }
        public string description { get; set; }
        public string imageUrl { get; set; }
        [XmlElement(IsNullable = true)] public bool? publishFlag { get; set; }
    }

    /// <summary>
    /// Element names on the wire are the property names exactly as written. For example,
    /// ActionInfoEx uses actionRaw where ActionInfo uses rawAction, so a rename here must be
    /// matched on the server.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ActionInfoEx
    {
        public proc_action actionRaw { get; set; }
        public AgeRestriction ageRestriction { get; set; }
        public ActionType actionType { get; set; }
        public bool gatewhayWhitelisted { get; set; }
        public bool namedTickets { get; set; }
        public SchemeVersion schemeVersion { get; set; }
        public string hallName { get; set; }
        public string address { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class EventListResult : BaseResult
    {
        public ActionInfoEx[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ActionInfo
    {
        public proc_action rawAction { get; set; }
        public string Hall { get; set; }
        public bool NamedTickets { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ActionListResult : BaseResult
    {
        public ActionInfo[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class BookingLimitInfo
    {
        public string Name { get; set; }
        public long posID { get; set; }
        public long limit { get; set; }
        public bool limitSet { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class BookingLimitsResult : BaseResult
    {
        public BookingLimitInfo[] List { get; set; }
    }

    /// <summary>
    /// One price with its own permitted flag. A SalesPermissionInfo holds an array of these next to
    /// its overall permitted flag.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PricePermission
    {
        public decimal price { get; set; }
        public bool permitted { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SalesPermissionInfo
    {
        public string Name { get; set; }
        public long posID { get; set; }
        public bool permitted { get; set; }
        public PricePermission[] prices { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class PermissionsResult : BaseResult
    {
        public SalesPermissionInfo[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SalesByAction
    {
        public string actionName { get; set; }
        public decimal sales { get; set; }
        public int ticketCount { get; set; }
        public decimal ordersSum { get; set; }
        public int ordersCount { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SalesByPOS
    {
        public string posName { get; set; }
        public decimal sales { get; set; }
        public int ticketCount { get; set; }
        public decimal ordersSum { get; set; }
        public int ordersCount { get; set; }
        public int usedCertificatesCount { get; set; }
        public decimal usedCertificatesSum { get; set; }
        public decimal soldCertificatesSum { get; set; }
        public int soldCertificatesCount { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class TotalReportResult : BaseResult
    {
        public SalesByAction[] salesByActions { get; set; }
        public SalesByPOS[] salesByPOS { get; set; }
    }

    /// <summary>
    /// Used both in POSSalesResult.Sales and in the model's СтатистикаПоМероприятиям.sales array,
    /// so changing it affects both.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ActionSales
    {
        public string ActionName { get; set; }
        public int Count { get; set; }
        public decimal Sales { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class POSSalesResult : BaseResult
    {
        public ActionSales[] Sales { get; set; }
    }

    /// <summary>
    /// Integer x and y for one place id. PlaceInfo carries the same id, x and y plus a price,
    /// section and number.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class position
    {
        public int id { get; set; }
        public int x { get; set; }
        public int y { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class std_schema_item
    {
        public int id { get; set; }
        public string name { get; set; }
        [XmlElement(IsNullable = true)] public int? parentId { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class PlaceInfo
    {
        public int id { get; set; }
        public decimal price { get; set; }
        public int x { get; set; }
        public int y { get; set; }
        public int sectionID { get; set; }
        public int placeNumber { get; set; }
    }

    /// <summary>
    /// Extends PlaceInfo, so XmlSerializer writes the base members first and these six after them.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PlaceInfoEx : PlaceInfo
    {
        public string displayedName { get; set; }
        public int subPlaces { get; set; }
        public int angle { get; set; }
        public int rowID { get; set; }
        public string sectionName { get; set; }
        public string rowName { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class BlockStructureEntry
    {
        public long blockID { get; set; }
        public string name { get; set; }
        public int countTotal { get; set; }
        public int countAvailable { get; set; }
        public long countPaid { get; set; }
        public decimal price { get; set; }
    }

    /// <summary>
    /// One element type serves both rows and sections in EditActionEx. parentId is nil when absent,
    /// and the double bounds are written even when they are 0.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class StructElement
    {
        public long id { get; set; }
        [XmlElement(IsNullable = true)] public long? parentId { get; set; }
        public string name { get; set; }
        public int value { get; set; }
        public string sectionName { get; set; }
        public decimal[] priceValues { get; set; }
        public double minX { get; set; }
        public double maxX { get; set; }
        public double minY { get; set; }
        public double maxY { get; set; }
    }

    /// <summary>
    /// Unlike most types here, Place has no XmlType attribute, and its state is a raw int rather
    /// than an enum.
    /// </summary>
    public class Place
    {
        public int id { get; set; }
        public string name { get; set; }
        public int position { get; set; }
        public decimal price { get; set; }
        public int state { get; set; }
        public int x { get; set; }
        public int y { get; set; }
        public int sectionId { get; set; }
        public int rowId { get; set; }
        public string description { get; set; }
        public int subplaceCount { get; set; }
    }

    /// <summary>
    /// Мероприятие.УглыСекций holds a List of this type.
    /// </summary>
    public class SectionPoint
    {
        public int sectionId { get; set; }
        public int index { get; set; }
        public int x { get; set; }
        public int y { get; set; }
    }

    /// <summary>
    /// Holds everything one scheme reply can contain: block entries, sections and rows, places,
    /// section points and price values, plus hallName, imageURL and a shortResult flag. No
    /// operation in this contract returns it directly; the schema operation returns bytes.
    /// </summary>
    public class SchemaResultEx2
    {
        public BlockStructureEntry[] blockPlaces { get; set; }
        public string hallName { get; set; }
        public StructElement[] sections_and_rows { get; set; }
        public string imageURL { get; set; }
        public bool shortResult { get; set; }
        public Place[] places { get; set; }
        public SectionPoint[] sectionPoints { get; set; }
        public decimal[] priceValues { get; set; }
        /// <summary>
        /// Referencing noBookingFromApp compiles with a warning that points to
        /// Мероприятие.NoBookingFromApp, which is declared on МероприятиеКратко and inherited.
        /// </summary>
        [Obsolete("Read Мероприятие.NoBookingFromApp")] public bool noBookingFromApp { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateValue
    {
        public long id { get; set; }
        public decimal value { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateValuesResult : BaseResult
    {
        public CertificateValue[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class AppliedCertificateInfo
    {
        public string code { get; set; }
        public decimal amount { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ApplyCertificateResult : BaseResult
    {
        public AppliedCertificateInfo certificateInfo { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateAction
    {
        public DateTime date { get; set; }
        public string email { get; set; }
        public int type { get; set; }
    }

    /// <summary>
    /// paidOn is nullable and nil when null, but deletedOn is a plain DateTime, so it is always
    /// written and stays default(DateTime) if the element is missing on read.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateInfo2
    {
        public long id { get; set; }
        public string code { get; set; }
        public decimal amountInitial { get; set; }
        public decimal amountCurrent { get; set; }
        public DateTime createdOn { get; set; }
        public bool isPaid { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? paidOn { get; set; }
        public DateTime dateValid { get; set; }
        public bool isDeleted { get; set; }
        public DateTime deletedOn { get; set; }
        public CertificateAction[] actions { get; set; }
    }

    /// <summary>
    /// Pairs a certificate code with its validity date, using XmlSerializer's Specified pattern for
    /// the date.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateDateValid
    {
        public string code { get; set; }
        public DateTime dateValid { get; set; }
        /// <summary>
        /// XmlSerializer pairs this flag with dateValid: when it is false, dateValid is left out of
        /// the XML, and on read it becomes true only if the element was present. XmlIgnore keeps
        /// the flag itself off the wire.
        /// </summary>
        [XmlIgnore] public bool dateValidSpecified { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificatesResult : BaseResult
    {
        public CertificateInfo2[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CertificateOverviewResult : BaseResult
    {
        public string certificateOverview { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SendCertificateResult : BaseResult
    {
        public bool success { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CancelCertificateResult : BaseResult
    {
        public DateTime deletedOn { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class PayCertificateResult : BaseResult
    {
        public CertificateInfo2 certificateInfo { get; set; }
    }

    /// <summary>
    /// One order line: position, action, row and section ids and a price, all int.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class OrderItem
    {
        public int position { get; set; }
        public int actionID { get; set; }
        public int rowID { get; set; }
        public int sectionID { get; set; }
        /// <summary>
        /// A whole-number price, typed int where place prices are decimal, so a value must be whole
        /// before it goes in.
        /// </summary>
        public int price { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class АтрибутыБезнал
    {
        public string Название { get; set; }
        public string Телефон { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class OrderContent
    {
        public string ticketName { get; set; }
        public string url { get; set; }
        public long placeID { get; set; }
        public string ticketCode { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class OrderResult : BaseResult
    {
        public OrderContent[] orderList { get; set; }
    }

    /// <summary>
    /// Has no XmlType attribute, like OrderResultV2 below. printDate is a nullable DateTime, while
    /// bookDate always has a value.
    /// </summary>
    public class OrderContentV2
    {
        public string ticketName { get; set; }
        public long placeID { get; set; }
        public ТипОплатыЗаказа типОплатыЗаказа { get; set; }
        public bool printed { get; set; }
        public string orderCode { get; set; }
        public string ticketCode { get; set; }
        public bool autoSaleUpcoming { get; set; }
        public DateTime bookDate { get; set; }
        public DateTime? printDate { get; set; }
        public AppliedCertificateInfo certificateInfo { get; set; }
    }

    public class OrderResultV2 : BaseResult
    {
        public OrderContentV2[] orderList { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class TicketInfoResult : BaseResult
    {
        public string actionName { get; set; }
        public string section { get; set; }
        public string row { get; set; }
        public string position { get; set; }
        public string posName { get; set; }
        public bool deleted { get; set; }
        public bool paid { get; set; }
        public int AccountingType { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ChildUserInfo
    {
        public long id { get; set; }
        public string Name { get; set; }
        public decimal BookSum { get; set; }
        /// <summary>
        /// BookLimit is an int, while SetBookingLimits sends its limit as a decimal.
        /// </summary>
        public int BookLimit { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ChildUsersResult : BaseResult
    {
        public ChildUserInfo[] List { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ЗаписьОВалидации
    {
        public string ticketCode { get; set; }
        /// <summary>
        /// validationTime is a string, not a DateTime, so the DateTime.Kind conversion does not
        /// apply and the text goes exactly as given.
        /// </summary>
        public string validationTime { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class BarCodeStruct
    {
        public string barCode { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes enum values as member names, not numbers. Renaming a member changes the
    /// wire text, while reordering changes only the numbers in memory. The first member,
    /// Неопределена, is 0 and is therefore what an unset field holds.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum UserGroups
    {
        Неопределена,
        Администраторы,
        Продавцы,
        СуперПродавцы,
        ДиректораКлубов,
        Отчёты,
        Менеджеры,
        ТолькоЗаказы,
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum LoginFlag
    {
        Operator,
        Администратор,
    }

    /// <summary>
    /// Members go on the wire by name, for example Возраст12. НеУказан is 0, so an unset age
    /// restriction is sent as НеУказан.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum AgeRestriction
    {
        НеУказан,
        Возраст0,
        Возраст6,
        Возраст12,
        Возраст16,
        Возраст18,
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ActionType
    {
        НеУказан,
        Спектакль,
        Концерт,
    }

    /// <summary>
    /// Only Schemevers1, Schemevers2 and New are serialized, and the XmlIgnore members are aliases
    /// with the same numbers. A value set as V2 is the number 1, equal to Schemevers2, so it is
    /// written as Schemevers2, and an incoming Schemevers2 equals V2, SchemeEx2 and S2_0 alike.
    /// Enum.ToString on such a value may return any of the equal names, so code must compare
    /// values, not strings.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum SchemeVersion
    {
        Schemevers1,
        Schemevers2,
        New,
        [XmlIgnore] SchemeEx2 = Schemevers2,
        [XmlIgnore] V1 = Schemevers1,
        [XmlIgnore] V2 = Schemevers2,
        [XmlIgnore] S1_0 = Schemevers1,
        [XmlIgnore] S2_0 = Schemevers2,
    }

    /// <summary>
    /// Eight members are serialized, numbered 0 to 7, and the five XmlIgnore aliases reuse those
    /// numbers. For example, Пдфбезспарки equals Xml (4) and Эксельцсвсоедениёмсозаказом equals
    /// PlainTextFileOneLine (3), so they go out as Xml and PlainTextFileOneLine. Качественный, Пдф
    /// and PdfDocument are all 0 and can't be told apart at run time.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum TicketPrintType
    {
        PdfDocument,
        TextFile,
        PlainTextFile,
        PlainTextFileOneLine,
        Xml,
        EntryTicket,
        Эксельцсв,
        Архивэтикеток,
        [XmlIgnore] Качественный = PdfDocument,
        [XmlIgnore] Пдф = PdfDocument,
        [XmlIgnore] Пдфбезспарки = Xml,
        [XmlIgnore] Эксельзлавчики = TextFile,
        [XmlIgnore] Эксельцсвсоедениёмсозаказом = PlainTextFileOneLine,
    }

    /// <summary>
    /// Налич (0) and Безнал (1) are the serialized names; Нал and Безналичные are aliases with the
    /// same values that exist only in code.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ТипОплатыЗаказа
    {
        Налич,
        Безнал,
        [XmlIgnore] Нал = Налич,
        [XmlIgnore] Безналичные = Безнал,
    }

    /// <summary>
    /// SeatsNotNumbered is 0, so an accounting type left unset goes out as SeatsNotNumbered.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ТипУчёта
    {
        SeatsNotNumbered,
        SeatsNumbered,
    }

    /// <summary>
    /// Паспорт is 0, which is what a non-nullable SupplType holds when no type was chosen.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum SupplType
    {
        Паспорт,
        ЗаграничныйПаспорт,
        СвидетельствоОРождении,
    }
}
