namespace TorlafenPaymentService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1-preview-30514-0828")]
    public class MerchantServiceClient : System.ServiceModel.ClientBase<TorlafenPaymentService.MerchantService>, TorlafenPaymentService.MerchantService {
        public MerchantServiceClient() : 
                base(MerchantServiceClient.GetDefaultBinding(), MerchantServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.MerchantServiceImplPort.ToString();
        }
        
        public MerchantServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(MerchantServiceClient.GetBindingForEndpoint(endpointConfiguration), MerchantServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MerchantServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MerchantServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MerchantServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MerchantServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MerchantServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TorlafenPaymentService.orderResult refundOrder(TorlafenPaymentService.refundOrderParams order) {
            return base.Channel.refundOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> refundOrderAsync(TorlafenPaymentService.refundOrderParams order) {
            return base.Channel.refundOrderAsync(order);
        }
        
        public TorlafenPaymentService.orderResult declineOrder(TorlafenPaymentService.declineOrderParams order) {
            return base.Channel.declineOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> declineOrderAsync(TorlafenPaymentService.declineOrderParams order) {
            return base.Channel.declineOrderAsync(order);
        }

        public TorlafenPaymentService.createBindingNoPaymentResponse createBindingNoPayment(TorlafenPaymentService.createBindingNoPaymentRequest request) {
            return base.Channel.createBindingNoPayment(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.createBindingNoPaymentResponse> createBindingNoPaymentAsync(TorlafenPaymentService.createBindingNoPaymentRequest request) {
            return base.Channel.createBindingNoPaymentAsync(request);
        }
        
        public TorlafenPaymentService.orderResult unBindCard(string bindingId) {
            return base.Channel.unBindCard(bindingId);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> unBindCardAsync(string bindingId) {
            return base.Channel.unBindCardAsync(bindingId);
        }
        
        public TorlafenPaymentService.androidPayPaymentResponse androidPay(TorlafenPaymentService.androidPayPaymentRequest arg0) {
            return base.Channel.androidPay(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.androidPayPaymentResponse> androidPayAsync(TorlafenPaymentService.androidPayPaymentRequest arg0) {
            return base.Channel.androidPayAsync(arg0);
        }
        
        public TorlafenPaymentService.registerOrderResponse registerOrder(TorlafenPaymentService.orderParams order) {
            return base.Channel.registerOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.registerOrderResponse> registerOrderAsync(TorlafenPaymentService.orderParams order) {
            return base.Channel.registerOrderAsync(order);
        }
        
        public TorlafenPaymentService.applePayPaymentResponse applePayDirect(TorlafenPaymentService.applePayDirectPaymentRequest arg0) {
            return base.Channel.applePayDirect(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.applePayPaymentResponse> applePayDirectAsync(TorlafenPaymentService.applePayDirectPaymentRequest arg0) {
            return base.Channel.applePayDirectAsync(arg0);
        }
        
        public TorlafenPaymentService.applePayPaymentResponse applePay(TorlafenPaymentService.applePayPaymentRequest arg0) {
            return base.Channel.applePay(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.applePayPaymentResponse> applePayAsync(TorlafenPaymentService.applePayPaymentRequest arg0) {
            return base.Channel.applePayAsync(arg0);
        }
        
        public TorlafenPaymentService.orderResult addParams(TorlafenPaymentService.addParamsRequest request) {
            return base.Channel.addParams(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> addParamsAsync(TorlafenPaymentService.addParamsRequest request) {
            return base.Channel.addParamsAsync(request);
        }
        
        public TorlafenPaymentService.paymentOrderResult paymentOrderBinding(TorlafenPaymentService.paymentOrderBindingParams order) {
            return base.Channel.paymentOrderBinding(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.paymentOrderResult> paymentOrderBindingAsync(TorlafenPaymentService.paymentOrderBindingParams order) {
            return base.Channel.paymentOrderBindingAsync(order);
        }
        
        public TorlafenPaymentService.getBindingsResponse getBindings(TorlafenPaymentService.getBindingsRequest request) {
            return base.Channel.getBindings(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.getBindingsResponse> getBindingsAsync(TorlafenPaymentService.getBindingsRequest request) {
            return base.Channel.getBindingsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorlafenPaymentService.getLastOrdersResponse TorlafenPaymentService.MerchantService.getLastOrders(TorlafenPaymentService.getLastOrders request) {
            return base.Channel.getLastOrders(request);
        }
        
        public TorlafenPaymentService.orderInfo[] getLastOrders(System.DateTime from, System.DateTime to) {
            TorlafenPaymentService.getLastOrders inValue = new TorlafenPaymentService.getLastOrders();
            inValue.from = from;
            inValue.to = to;
            TorlafenPaymentService.getLastOrdersResponse retVal = ((TorlafenPaymentService.MerchantService)(this)).getLastOrders(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<TorlafenPaymentService.getLastOrdersResponse> TorlafenPaymentService.MerchantService.getLastOrdersAsync(TorlafenPaymentService.getLastOrders request) {
            return base.Channel.getLastOrdersAsync(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.getLastOrdersResponse> getLastOrdersAsync(System.DateTime from, System.DateTime to) {
            TorlafenPaymentService.getLastOrders inValue = new TorlafenPaymentService.getLastOrders();
            inValue.from = from;
            inValue.to = to;
            return ((TorlafenPaymentService.MerchantService)(this)).getLastOrdersAsync(inValue);
        }
        
        public TorlafenPaymentService.getOrderStatusExtendedResponse getOrderStatusExtended(TorlafenPaymentService.getOrderStatusExtendedRequest order) {
            return base.Channel.getOrderStatusExtended(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.getOrderStatusExtendedResponse> getOrderStatusExtendedAsync(TorlafenPaymentService.getOrderStatusExtendedRequest order) {
            return base.Channel.getOrderStatusExtendedAsync(order);
        }
        
        public TorlafenPaymentService.paymentOrderCardPresentResult paymentOrderCardPresent(TorlafenPaymentService.paymentOrderCardPresentParams order) {
            return base.Channel.paymentOrderCardPresent(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.paymentOrderCardPresentResult> paymentOrderCardPresentAsync(TorlafenPaymentService.paymentOrderCardPresentParams order) {
            return base.Channel.paymentOrderCardPresentAsync(order);
        }
        
        public TorlafenPaymentService.registerOrderResponse registerOrderPreAuth(TorlafenPaymentService.orderParams order) {
            return base.Channel.registerOrderPreAuth(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.registerOrderResponse> registerOrderPreAuthAsync(TorlafenPaymentService.orderParams order) {
            return base.Channel.registerOrderPreAuthAsync(order);
        }
        
        public TorlafenPaymentService.extendBindingResponse extendBinding(TorlafenPaymentService.extendBindingRequest request) {
            return base.Channel.extendBinding(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.extendBindingResponse> extendBindingAsync(TorlafenPaymentService.extendBindingRequest request) {
            return base.Channel.extendBindingAsync(request);
        }
        
        public TorlafenPaymentService.verifyEnrollmentResponse verifyEnrollment(string pan) {
            return base.Channel.verifyEnrollment(pan);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.verifyEnrollmentResponse> verifyEnrollmentAsync(string pan) {
            return base.Channel.verifyEnrollmentAsync(pan);
        }
        
        public TorlafenPaymentService.getLastOrdersForMerchantsResponse getLastOrdersForMerchants(TorlafenPaymentService.getLastOrdersForMerchantsRequest request) {
            return base.Channel.getLastOrdersForMerchants(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.getLastOrdersForMerchantsResponse> getLastOrdersForMerchantsAsync(TorlafenPaymentService.getLastOrdersForMerchantsRequest request) {
            return base.Channel.getLastOrdersForMerchantsAsync(request);
        }
        
        public TorlafenPaymentService.orderResult updateSSLCardList(string mdorder) {
            return base.Channel.updateSSLCardList(mdorder);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> updateSSLCardListAsync(string mdorder) {
            return base.Channel.updateSSLCardListAsync(mdorder);
        }
        
        public TorlafenPaymentService.getBindingsResponse getBindingsByCardOrId(TorlafenPaymentService.getBindingsByCardOrIdRequest request) {
            return base.Channel.getBindingsByCardOrId(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.getBindingsResponse> getBindingsByCardOrIdAsync(TorlafenPaymentService.getBindingsByCardOrIdRequest request) {
            return base.Channel.getBindingsByCardOrIdAsync(request);
        }
        
        public TorlafenPaymentService.googlePayResponse googlePay(TorlafenPaymentService.googlePayRequest arg0) {
            return base.Channel.googlePay(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.googlePayResponse> googlePayAsync(TorlafenPaymentService.googlePayRequest arg0) {
            return base.Channel.googlePayAsync(arg0);
        }
        
        public TorlafenPaymentService.orderResult processRawSumOrderRefund(TorlafenPaymentService.rawSumRefundRequest order) {
            return base.Channel.processRawSumOrderRefund(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> processRawSumOrderRefundAsync(TorlafenPaymentService.rawSumRefundRequest order) {
            return base.Channel.processRawSumOrderRefundAsync(order);
        }
        
        public TorlafenPaymentService.closeOfdReceiptResponse closeOfdReceipt(TorlafenPaymentService.soapCloseOfdReceiptRequest request) {
            return base.Channel.closeOfdReceipt(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.closeOfdReceiptResponse> closeOfdReceiptAsync(TorlafenPaymentService.soapCloseOfdReceiptRequest request) {
            return base.Channel.closeOfdReceiptAsync(request);
        }
        
        public TorlafenPaymentService.googlePayResponse googlePayDirect(TorlafenPaymentService.googlePayDirectRequest arg0) {
            return base.Channel.googlePayDirect(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.googlePayResponse> googlePayDirectAsync(TorlafenPaymentService.googlePayDirectRequest arg0) {
            return base.Channel.googlePayDirectAsync(arg0);
        }
        
        public TorlafenPaymentService.orderResult processRawPositionOrderRefund(TorlafenPaymentService.rawPositionRefundRequest order) {
            return base.Channel.processRawPositionOrderRefund(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> processRawPositionOrderRefundAsync(TorlafenPaymentService.rawPositionRefundRequest order) {
            return base.Channel.processRawPositionOrderRefundAsync(order);
        }
        
        public TorlafenPaymentService.orderResult reverseOrder(TorlafenPaymentService.reversalOrderParams order) {
            return base.Channel.reverseOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> reverseOrderAsync(TorlafenPaymentService.reversalOrderParams order) {
            return base.Channel.reverseOrderAsync(order);
        }
        
        public TorlafenPaymentService.orderResult bindCard(string bindingId) {
            return base.Channel.bindCard(bindingId);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> bindCardAsync(string bindingId) {
            return base.Channel.bindCardAsync(bindingId);
        }
        
        public TorlafenPaymentService.finishThreeDSResponse finishThreeDs(TorlafenPaymentService.finishThreeDSRequest request) {
            return base.Channel.finishThreeDs(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.finishThreeDSResponse> finishThreeDsAsync(TorlafenPaymentService.finishThreeDSRequest request) {
            return base.Channel.finishThreeDsAsync(request);
        }
        
        public TorlafenPaymentService.orderResult updateBlackCardList(string mdorder) {
            return base.Channel.updateBlackCardList(mdorder);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> updateBlackCardListAsync(string mdorder) {
            return base.Channel.updateBlackCardListAsync(mdorder);
        }
        
        public TorlafenPaymentService.finishThreeDSResponse finishThreeDsVer2(TorlafenPaymentService.finishThreeDSVer2Request request) {
            return base.Channel.finishThreeDsVer2(request);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.finishThreeDSResponse> finishThreeDsVer2Async(TorlafenPaymentService.finishThreeDSVer2Request request) {
            return base.Channel.finishThreeDsVer2Async(request);
        }
        
        public TorlafenPaymentService.recurrentPaymentResponse recurrentPayment(TorlafenPaymentService.recurrentPaymentRequest arg0) {
            return base.Channel.recurrentPayment(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.recurrentPaymentResponse> recurrentPaymentAsync(TorlafenPaymentService.recurrentPaymentRequest arg0) {
            return base.Channel.recurrentPaymentAsync(arg0);
        }
        
        public TorlafenPaymentService.paymentOrderOtherWayResult paymentOrderOtherWay(TorlafenPaymentService.paymentOrderOtherWayParams order) {
            return base.Channel.paymentOrderOtherWay(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.paymentOrderOtherWayResult> paymentOrderOtherWayAsync(TorlafenPaymentService.paymentOrderOtherWayParams order) {
            return base.Channel.paymentOrderOtherWayAsync(order);
        }
        
        public TorlafenPaymentService.orderResult checkAuthenticate(TorlafenPaymentService.loginParams login) {
            return base.Channel.checkAuthenticate(login);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> checkAuthenticateAsync(TorlafenPaymentService.loginParams login) {
            return base.Channel.checkAuthenticateAsync(login);
        }
        
        public TorlafenPaymentService.samsungPayPaymentResponse samsungPay(TorlafenPaymentService.samsungPayPaymentRequest arg0) {
            return base.Channel.samsungPay(arg0);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.samsungPayPaymentResponse> samsungPayAsync(TorlafenPaymentService.samsungPayPaymentRequest arg0) {
            return base.Channel.samsungPayAsync(arg0);
        }
        
        public TorlafenPaymentService.orderResult updateWhiteCardList(string mdorder) {
            return base.Channel.updateWhiteCardList(mdorder);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> updateWhiteCardListAsync(string mdorder) {
            return base.Channel.updateWhiteCardListAsync(mdorder);
        }
        
        public TorlafenPaymentService.orderResult depositOrder(TorlafenPaymentService.depositOrderParams order) {
            return base.Channel.depositOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderResult> depositOrderAsync(TorlafenPaymentService.depositOrderParams order) {
            return base.Channel.depositOrderAsync(order);
        }
        
        public TorlafenPaymentService.orderStatusResponse getOrderStatus(TorlafenPaymentService.orderStatusRequest order) {
            return base.Channel.getOrderStatus(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.orderStatusResponse> getOrderStatusAsync(TorlafenPaymentService.orderStatusRequest order) {
            return base.Channel.getOrderStatusAsync(order);
        }
        
        public TorlafenPaymentService.paymentOrderResult paymentOrder(TorlafenPaymentService.paymentOrderParams order) {
            return base.Channel.paymentOrder(order);
        }
        
        public System.Threading.Tasks.Task<TorlafenPaymentService.paymentOrderResult> paymentOrderAsync(TorlafenPaymentService.paymentOrderParams order) {
            return base.Channel.paymentOrderAsync(order);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MerchantServiceImplPort)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MerchantServiceImplPort)) {
                return new System.ServiceModel.EndpointAddress("https://engine.paymentgate.ru/payment/webservices/merchant-ws");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MerchantServiceClient.GetBindingForEndpoint(EndpointConfiguration.MerchantServiceImplPort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MerchantServiceClient.GetEndpointAddress(EndpointConfiguration.MerchantServiceImplPort);
        }
        
        public enum EndpointConfiguration {
            
            MerchantServiceImplPort,
        }
    }
}
