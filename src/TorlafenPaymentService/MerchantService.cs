/*
 * Declares the SOAP client contract for a merchant payment web service, together with the XML
 * shape of every request and reply it exchanges. Each operation comes as a blocking method and as
 * a Task-returning form that take the same request type. A call made through the interface
 * serializes its argument with XmlSerializer in RPC style inside a wrapper element named after the
 * operation in the service namespace, then reads the reply part named return into one of the
 * result classes. In the data classes, fields marked XmlAttribute travel as attributes and all
 * other fields travel as child elements, in an empty namespace. getLastOrders is the one
 * exception: it is document style and built from message contracts.
 */
namespace TorlafenPaymentService {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml.Serialization;


    /// <summary>
    /// ConfigurationName is the string that endpoint configuration uses to find this contract, and
    /// Namespace qualifies each operation's wrapper element. Because Style is Rpc, each parameter
    /// becomes a body part named after its C# parameter name (order, request, arg0, bindingId, pan,
    /// mdorder). Renaming a parameter therefore changes the element the service receives.
    /// SupportFaults makes SOAP fault details go through XmlSerializer as well.
    /// </summary>
    [ServiceContract(Namespace="http://engine.paymentgate.ru/webservices/merchant", ConfigurationName="TorlafenPaymentService.MerchantService")]
    [XmlSerializerFormat(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
    public interface MerchantService {

        /// <summary>
        /// An empty Action sends an empty SOAPAction, so the service can only tell operations apart
        /// by the body wrapper element. ReplyAction "*" accepts a reply carrying any action. The
        /// return MessageParameter names the reply part "return", and that name must match the
        /// element the service puts inside its response wrapper.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult refundOrder(refundOrderParams order);

        /// <summary>
        /// Task form of refundOrder, and the pattern every Async method below follows. It sends the
        /// same refundOrderParams and yields the same orderResult, but the caller awaits the reply
        /// instead of blocking on it.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> refundOrderAsync(refundOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult declineOrder(declineOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> declineOrderAsync(declineOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        createBindingNoPaymentResponse createBindingNoPayment(createBindingNoPaymentRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<createBindingNoPaymentResponse> createBindingNoPaymentAsync(createBindingNoPaymentRequest request);

        /// <summary>
        /// The id goes as a bare string part, so it travels as an element named bindingId with the
        /// id as its text, not as an attribute of a request object. bindCard, updateSSLCardList,
        /// updateBlackCardList, updateWhiteCardList and verifyEnrollment send their single string
        /// the same way.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult unBindCard(string bindingId);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> unBindCardAsync(string bindingId);

        /// <summary>
        /// The part is named arg0 because the parameter is. The reply is one of the
        /// success/data/error shapes rather than an abstractResponse, so a failure shows up in
        /// error and success, not in errorCode.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        androidPayPaymentResponse androidPay(androidPayPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<androidPayPaymentResponse> androidPayAsync(androidPayPaymentRequest arg0);

        /// <summary>
        /// The reply carries both the order id and the payment form address. The checkout example
        /// reads these two values and passes the id on to getOrderStatus.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        registerOrderResponse registerOrder(orderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<registerOrderResponse> registerOrderAsync(orderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        applePayPaymentResponse applePayDirect(applePayDirectPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<applePayPaymentResponse> applePayDirectAsync(applePayDirectPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        applePayPaymentResponse applePay(applePayPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<applePayPaymentResponse> applePayAsync(applePayPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult addParams(addParamsRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> addParamsAsync(addParamsRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        paymentOrderResult paymentOrderBinding(paymentOrderBindingParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<paymentOrderResult> paymentOrderBindingAsync(paymentOrderBindingParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        getBindingsResponse getBindings(getBindingsRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<getBindingsResponse> getBindingsAsync(getBindingsRequest request);

        /// <summary>
        /// This operation sets no Rpc style, so the XmlSerializer format is document style, which
        /// the message contract classes getLastOrders and getLastOrdersResponse need. Their own
        /// wrapper names replace the operation wrapper, and no "return" parameter name applies. The
        /// response class names its body member itself.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getLastOrdersResponse getLastOrders(getLastOrders request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        Task<getLastOrdersResponse> getLastOrdersAsync(getLastOrders request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        getOrderStatusExtendedResponse getOrderStatusExtended(getOrderStatusExtendedRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<getOrderStatusExtendedResponse> getOrderStatusExtendedAsync(getOrderStatusExtendedRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        paymentOrderCardPresentResult paymentOrderCardPresent(paymentOrderCardPresentParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<paymentOrderCardPresentResult> paymentOrderCardPresentAsync(paymentOrderCardPresentParams order);

        /// <summary>
        /// Uses the same orderParams and registerOrderResponse as registerOrder. Only the operation
        /// wrapper name differs on the wire.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        registerOrderResponse registerOrderPreAuth(orderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<registerOrderResponse> registerOrderPreAuthAsync(orderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        extendBindingResponse extendBinding(extendBindingRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<extendBindingResponse> extendBindingAsync(extendBindingRequest request);

        /// <summary>
        /// The card number is sent as text of a pan element. The answer comes back as the
        /// isEnrolled string attribute.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        verifyEnrollmentResponse verifyEnrollment(string pan);

        [OperationContract(Action="", ReplyAction="*")]
        Task<verifyEnrollmentResponse> verifyEnrollmentAsync(string pan);

        /// <summary>
        /// The request and reply here are element-based paged shapes (page, size, from, to and
        /// totalCount), unlike the attribute-based requests of most operations.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        getLastOrdersForMerchantsResponse getLastOrdersForMerchants(getLastOrdersForMerchantsRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<getLastOrdersForMerchantsResponse> getLastOrdersForMerchantsAsync(getLastOrdersForMerchantsRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult updateSSLCardList(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> updateSSLCardListAsync(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        getBindingsResponse getBindingsByCardOrId(getBindingsByCardOrIdRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<getBindingsResponse> getBindingsByCardOrIdAsync(getBindingsByCardOrIdRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        googlePayResponse googlePay(googlePayRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<googlePayResponse> googlePayAsync(googlePayRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult processRawSumOrderRefund(rawSumRefundRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> processRawSumOrderRefundAsync(rawSumRefundRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        closeOfdReceiptResponse closeOfdReceipt(soapCloseOfdReceiptRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<closeOfdReceiptResponse> closeOfdReceiptAsync(soapCloseOfdReceiptRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        googlePayResponse googlePayDirect(googlePayDirectRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<googlePayResponse> googlePayDirectAsync(googlePayDirectRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult processRawPositionOrderRefund(rawPositionRefundRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> processRawPositionOrderRefundAsync(rawPositionRefundRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult reverseOrder(reversalOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> reverseOrderAsync(reversalOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult bindCard(string bindingId);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> bindCardAsync(string bindingId);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        finishThreeDSResponse finishThreeDs(finishThreeDSRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<finishThreeDSResponse> finishThreeDsAsync(finishThreeDSRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult updateBlackCardList(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> updateBlackCardListAsync(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        finishThreeDSResponse finishThreeDsVer2(finishThreeDSVer2Request request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<finishThreeDSResponse> finishThreeDsVer2Async(finishThreeDSVer2Request request);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        recurrentPaymentResponse recurrentPayment(recurrentPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<recurrentPaymentResponse> recurrentPaymentAsync(recurrentPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        paymentOrderOtherWayResult paymentOrderOtherWay(paymentOrderOtherWayParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<paymentOrderOtherWayResult> paymentOrderOtherWayAsync(paymentOrderOtherWayParams order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult checkAuthenticate(loginParams login);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> checkAuthenticateAsync(loginParams login);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        samsungPayPaymentResponse samsungPay(samsungPayPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        Task<samsungPayPaymentResponse> samsungPayAsync(samsungPayPaymentRequest arg0);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult updateWhiteCardList(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> updateWhiteCardListAsync(string mdorder);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderResult depositOrder(depositOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderResult> depositOrderAsync(depositOrderParams order);

        /// <summary>
        /// The order is identified only by the orderId attribute of orderStatusRequest.
        /// getOrderStatusExtended uses a subclass that can also carry merchantOrderNumber.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        orderStatusResponse getOrderStatus(orderStatusRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<orderStatusResponse> getOrderStatusAsync(orderStatusRequest order);

        [OperationContract(Action="", ReplyAction="*")]
        [return: MessageParameter(Name="return")]
        paymentOrderResult paymentOrder(paymentOrderParams order);

        [OperationContract(Action="", ReplyAction="*")]
        Task<paymentOrderResult> paymentOrderAsync(paymentOrderParams order);
    }

    /// <summary>
    /// Base of most result types. errorCode is an int attribute, so a reply that omits it leaves
    /// the field at 0. That reads the same as success to a caller that checks for 0, as the
    /// checkout example does. errorMessage stays null when absent.
    /// </summary>
    [XmlType(Namespace="")]
    public class abstractResponse {
        [XmlAttribute] public int errorCode;
        [XmlAttribute] public string errorMessage;
    }

    /// <summary>
    /// Base of the extended-status and binding replies. Here errorCode is a string attribute, so
    /// callers compare it to "0" as text. An omitted code gives null, not 0.
    /// </summary>
    [XmlType(Namespace="")]
    public class abstractServiceResponse {
        [XmlAttribute] public string errorCode;
        [XmlAttribute] public string errorMessage;
    }

    [XmlType(Namespace="")]
    public class orderResult : abstractResponse {
    }

    /// <summary>
    /// formUrl is read from a child element while orderId is read from an attribute. If the service
    /// sent either one in the other form, the field would silently stay null.
    /// </summary>
    [XmlType(Namespace="")]
    public class registerOrderResponse : abstractResponse {
        public string formUrl;
        [XmlAttribute] public string orderId;
    }

    /// <summary>
    /// pan stays null when the reply has no pan attribute. orderStatus and amount default to 0 in
    /// the same case.
    /// </summary>
    [XmlType(Namespace="")]
    public class orderStatusResponse : abstractResponse {
        [XmlAttribute] public int orderStatus;
        [XmlAttribute] public string orderNumber;
        [XmlAttribute] public string pan;
        [XmlAttribute] public long amount;
    }

    [XmlType(Namespace="")]
    public class paymentOrderResult : abstractResponse {
        [XmlAttribute] public string info;
        [XmlAttribute] public string redirect;
    }

    [XmlType(Namespace="")]
    public class paymentOrderOtherWayResult : abstractResponse {
        [XmlAttribute] public string info;
        [XmlAttribute] public string redirect;
    }

    [XmlType(Namespace="")]
    public class paymentOrderCardPresentResult : abstractResponse {
        [XmlAttribute] public string info;
    }

    [XmlType(Namespace="")]
    public class verifyEnrollmentResponse : abstractResponse {
        [XmlAttribute] public string isEnrolled;
    }

    [XmlType(Namespace="")]
    public class finishThreeDSResponse : abstractResponse {
        [XmlAttribute] public string returnUrl;
    }

    /// <summary>
    /// XmlElement on the array makes each entry a sibling orderStatuses element directly under the
    /// reply, with no wrapper element. totalCount is a child element, not an attribute like
    /// errorCode.
    /// </summary>
    [XmlType(Namespace="")]
    public class getLastOrdersForMerchantsResponse : abstractResponse {
        [XmlElement("orderStatuses")] public getOrderStatusExtendedResponse[] orderStatuses;
        public long totalCount;
    }

    [XmlType(Namespace="")]
    public class closeOfdReceiptResponse : abstractResponse {
    }

    /// <summary>
    /// Derives from abstractServiceResponse, so unlike orderStatusResponse its errorCode is a
    /// string. Each merchantOrderParams entry is a repeated sibling element holding name and value
    /// attributes.
    /// </summary>
    [XmlType(Namespace="")]
    public class getOrderStatusExtendedResponse : abstractServiceResponse {
        [XmlElement("merchantOrderParams")] public serviceParam[] merchantOrderParams;
        [XmlAttribute] public string orderNumber;
        [XmlAttribute] public int orderStatus;
        [XmlAttribute] public int actionCode;
        [XmlAttribute] public long amount;
    }

    [XmlType(Namespace="")]
    public class getBindingsResponse : abstractServiceResponse {
        /// <summary>
        /// XmlArrayItem expects a bindings wrapper element holding binding children. An empty
        /// wrapper gives an empty array, while a reply with no bindings element leaves the field
        /// null.
        /// </summary>
        [XmlArrayItem("binding", IsNullable=false)] public binding[] bindings;
    }

    [XmlType(Namespace="")]
    public class extendBindingResponse : abstractServiceResponse {
    }

    /// <summary>
    /// Does not derive from abstractResponse: errorCode, errorMessage and the other fields are
    /// child elements. A missing errorCode element still leaves 0.
    /// </summary>
    [XmlType(Namespace="")]
    public class createBindingNoPaymentResponse {
        public string bindingId;
        public int errorCode;
        public string errorMessage;
        public string maskedPan;
    }

    /// <summary>
    /// Wallet-style reply shared in form with the Apple Pay, Google Pay, Samsung Pay and recurrent
    /// replies. success defaults to false when the element is absent. data carries the order id,
    /// and error carries a code that is a string here, not an int.
    /// </summary>
    [XmlType(Namespace="")]
    public class androidPayPaymentResponse {
        public bool success;
        public data data;
        public error error;
    }

    [XmlType(Namespace="")]
    public class applePayPaymentResponse {
        public bool success;
        public data data;
        public error error;
    }

    [XmlType(Namespace="")]
    public class googlePayResponse {
        public bool success;
        public data data;
        public error error;
    }

    [XmlType(Namespace="")]
    public class samsungPayPaymentResponse {
        public bool success;
        public data data;
        public error error;
    }

    [XmlType(Namespace="")]
    public class recurrentPaymentResponse {
        public bool success;
        public data data;
        public error error;
    }

    [XmlType(Namespace="")]
    public class data {
        public string orderId;
    }

    [XmlType(Namespace="")]
    public class error {
        public string code;
        public string message;
    }

    /// <summary>
    /// A name and value pair in attribute form. It is sent in addParamsRequest and read back in
    /// getOrderStatusExtendedResponse.
    /// </summary>
    [XmlType(Namespace="")]
    public class serviceParam {
        [XmlAttribute] public string name;
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace="")]
    public class binding {
        [XmlAttribute] public string bindingId;
        [XmlAttribute] public string maskedPan;
        [XmlAttribute] public string expiryDate;
        [XmlAttribute] public string clientId;
    }

    /// <summary>
    /// Item of the getLastOrders reply. The attribute is spelled ordernumber in lower case, and
    /// state is free text rather than the numeric orderStatus other replies use.
    /// </summary>
    [XmlType(Namespace="")]
    public class orderInfo {
        [XmlAttribute] public string ordernumber;
        [XmlAttribute] public long amount;
        [XmlAttribute] public string state;
    }

    /// <summary>
    /// returnUrl, failUrl and clientId are child elements written in declaration order. features is
    /// a features wrapper with one feature element per string. As an example, the checkout request
    /// sets only the number, amount and returnUrl, so the null failUrl, clientId and features are
    /// left out of the message, while amount is always written because it is a long.
    /// </summary>
    [XmlType(Namespace="")]
    public class orderParams {
        public string returnUrl;
        public string failUrl;
        public string clientId;
        [XmlArrayItem("feature")] public string[] features;
        [XmlAttribute] public string merchantOrderNumber;
        [XmlAttribute] public string description;
        [XmlAttribute] public long amount;
    }

    [XmlType(Namespace="")]
    public class orderStatusRequest {
        [XmlAttribute] public string orderId;
    }

    /// <summary>
    /// Inherits the orderId attribute and adds merchantOrderNumber as a child element. A request
    /// may therefore carry either key or both.
    /// </summary>
    [XmlType(Namespace="")]
    public class getOrderStatusExtendedRequest : orderStatusRequest {
        public string merchantOrderNumber;
    }

    /// <summary>
    /// depositAmount is a long attribute and is always sent, so leaving it unset sends 0.
    /// </summary>
    [XmlType(Namespace="")]
    public class depositOrderParams {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public long depositAmount;
    }

    [XmlType(Namespace="")]
    public class reversalOrderParams {
        [XmlAttribute] public string orderId;
    }

    [XmlType(Namespace="")]
    public class declineOrderParams {
        [XmlAttribute] public string orderId;
    }

    [XmlType(Namespace="")]
    public class refundOrderParams {
        /// <summary>
        /// refundAmount is always sent, and it is 0 when unset, as with the other long attributes.
        /// </summary>
        [XmlAttribute] public string orderId;
        [XmlAttribute] public long refundAmount;
    }

    [XmlType(Namespace="")]
    public class rawSumRefundRequest {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public string name;
        [XmlAttribute] public long itemAmount;
    }

    [XmlType(Namespace="")]
    public class rawPositionRefundRequest {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public string positionId;
        [XmlAttribute] public long itemAmount;
    }

    /// <summary>
    /// Card fields are all strings. A month such as "05" therefore keeps its leading zero, and the
    /// values pass through without any check here.
    /// </summary>
    [XmlType(Namespace="")]
    public class paymentOrderParams {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public string year;
        [XmlAttribute] public string month;
        [XmlAttribute] public string pan;
        [XmlAttribute] public string cvc;
        [XmlAttribute] public string cardholderName;
    }

    [XmlType(Namespace="")]
    public class paymentOrderBindingParams {
        [XmlAttribute] public string mdOrder;
        [XmlAttribute] public string bindingId;
    }

    [XmlType(Namespace="")]
    public class paymentOrderCardPresentParams {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public string pan;
    }

    [XmlType(Namespace="")]
    public class paymentOrderOtherWayParams {
        [XmlAttribute] public string orderId;
        [XmlAttribute] public string paymentWay;
    }

    [XmlType(Namespace="")]
    public class finishThreeDSRequest {
        [XmlAttribute] public string md;
        [XmlAttribute] public string paRes;
    }

    [XmlType(Namespace="")]
    public class finishThreeDSVer2Request {
        [XmlAttribute] public string mdOrder;
        [XmlAttribute] public string threeDSServerTransId;
    }

    /// <summary>
    /// The @ prefix is needed because params is a C# keyword. The entries are sent as repeated
    /// params elements next to the orderId attribute, with no wrapper.
    /// </summary>
    [XmlType(Namespace="")]
    public class addParamsRequest {
        [XmlElement("params")] public serviceParam[] @params;
        [XmlAttribute] public string orderId;
    }

    [XmlType(Namespace="")]
    public class soapCloseOfdReceiptRequest {
        [XmlAttribute] public string mdOrder;
    }

    [XmlType(Namespace="")]
    public class loginParams {
        [XmlAttribute] public string login;
        [XmlAttribute] public string password;
    }

    [XmlType(Namespace="")]
    public class getBindingsRequest {
        [XmlAttribute] public string clientId;
    }

    [XmlType(Namespace="")]
    public class getBindingsByCardOrIdRequest {
        [XmlAttribute] public string pan;
        [XmlAttribute] public string bindingId;
    }

    [XmlType(Namespace="")]
    public class extendBindingRequest {
        [XmlAttribute] public string bindingId;
        [XmlAttribute] public string newExpiry;
    }

    [XmlType(Namespace="")]
    public class createBindingNoPaymentRequest {
        public string cardholderName;
        public string clientId;
        public string expiryDate;
        public string pan;
    }

    /// <summary>
    /// Every field is a child element. from and to are written as xs:dateTime, and an unset
    /// DateTime is sent as DateTime.MinValue. page and size are sent as 0 when left unset.
    /// </summary>
    [XmlType(Namespace="")]
    public class getLastOrdersForMerchantsRequest {
        public int page;
        public int size;
        public DateTime from;
        public DateTime to;
    }

    /// <summary>
    /// All fields are child elements. amount is sent even when it is 0, and a null orderNumber or
    /// bindingId is left out.
    /// </summary>
    [XmlType(Namespace="")]
    public class recurrentPaymentRequest {
        public string orderNumber;
        public string bindingId;
        public long amount;
    }

    [XmlType(Namespace="")]
    public class applePayPaymentRequest {
        public string merchant;
        public string orderNumber;
        public string paymentToken;
    }

    [XmlType(Namespace="")]
    public class samsungPayPaymentRequest {
        public string merchant;
        public string orderNumber;
        public string paymentToken;
    }

    [XmlType(Namespace="")]
    public class applePayDirectPaymentRequest {
        public string orderNumber;
        public string paymentToken;
    }

    [XmlType(Namespace="")]
    public class googlePayRequest {
        public string merchant;
        public string orderNumber;
        public string paymentToken;
        public long amount;
    }

    [XmlType(Namespace="")]
    public class androidPayPaymentRequest {
        public string merchant;
        public string orderNumber;
        public string paymentToken;
        public long amount;
    }

    [XmlType(Namespace="")]
    public class googlePayDirectRequest {
        public string orderNumber;
        public string paymentToken;
        public long amount;
    }

    /// <summary>
    /// The message contract supplies the wrapper element getLastOrders in the service namespace.
    /// from and to are unqualified body members written in the Order given, from first and then to.
    /// </summary>
    [MessageContract(WrapperName="getLastOrders", WrapperNamespace="http://engine.paymentgate.ru/webservices/merchant", IsWrapped=true)]
    public class getLastOrders {
        [MessageBodyMember(Namespace="", Order=0)] public DateTime from;
        [MessageBodyMember(Namespace="", Order=1)] public DateTime to;
    }

    /// <summary>
    /// The @ prefix is needed because return is a C# keyword. The reply wrapper holds a return
    /// element whose item children each become an orderInfo, and IsNullable false means entries are
    /// never written as nil.
    /// </summary>
    [MessageContract(WrapperName="getLastOrdersResponse", WrapperNamespace="http://engine.paymentgate.ru/webservices/merchant", IsWrapped=true)]
    public class getLastOrdersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlArrayItem("item", IsNullable=false)]
        public orderInfo[] @return;
    }
}
