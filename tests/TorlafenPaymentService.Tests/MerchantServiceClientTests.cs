using System;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using PaymentGate;
using Xunit;

namespace TorlafenPaymentService.Tests
{
    // Starts the stand-in gateway in-process on a free loopback port, with a merchant login set.
    public class GateFixture : IAsyncLifetime
    {
        public readonly Gate Gate = new Gate();
        private WebApplication app;
        public string Address { get; private set; }

        public async Task InitializeAsync()
        {
            app = Gate.Build(new[] { "--urls", "https://127.0.0.1:0", "--Merchant:Login=shop", "--Merchant:Password=secret", "--Logging:LogLevel:Default=Warning" });
            await app.StartAsync();
            Address = app.Urls.First() + "/payment/webservices/merchant-ws";
        }

        public Task DisposeAsync() => app.StopAsync();
    }

    public class MerchantServiceClientTests : IClassFixture<GateFixture>
    {
        private readonly GateFixture gate;
        private readonly MerchantServiceClient client;

        public MerchantServiceClientTests(GateFixture gate)
        {
            this.gate = gate;
            client = new MerchantServiceClient(MerchantServiceClient.EndpointConfiguration.MerchantServiceImplPort, gate.Address);
            client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication
                = new X509ServiceCertificateAuthentication { CertificateValidationMode = X509CertificateValidationMode.None };
        }

        private static string Number() => Guid.NewGuid().ToString("N");

        private orderStatusResponse Status(string id) => client.getOrderStatus(new orderStatusRequest { orderId = id });

        private string Register(long amount = 5000, string number = null) =>
            client.registerOrder(new orderParams { merchantOrderNumber = number ?? Number(), amount = amount, returnUrl = "https://shop.test/ok", failUrl = "https://shop.test/fail" }).orderId;

        [Fact]
        public async Task RegisterGivesOrderIdAndFormUrl()
        {
            var number = Number();
            var order = new orderParams { merchantOrderNumber = number, amount = 1250, clientId = "client-1", features = new[] { "AUTO_PAYMENT" } };
            var registered = await client.registerOrderAsync(order);
            Assert.EndsWith("/payment/merchants/pay?mdOrder=" + registered.orderId, registered.formUrl);
            Assert.Equal("client-1", gate.Gate.Orders[registered.orderId].ClientId);

            var preAuth = client.registerOrderPreAuth(new orderParams { merchantOrderNumber = Number(), amount = 300 });
            Assert.Contains(preAuth.orderId, preAuth.formUrl);
            Assert.Equal(1, client.registerOrder(order).errorCode);
        }

        [Fact]
        public void StatusReadsBackTheOrder()
        {
            var number = Number();
            var id = Register(4200, number);
            var status = Status(id);
            Assert.Equal((number, 4200L, 0), (status.orderNumber, status.amount, status.orderStatus));
            var extended = client.getOrderStatusExtended(new getOrderStatusExtendedRequest { merchantOrderNumber = number });
            Assert.Equal((number, 4200L, 0, "0"), (extended.orderNumber, extended.amount, extended.orderStatus, extended.errorCode));

            var unknown = Status("no-such-order");
            Assert.Equal(6, unknown.errorCode);
            Assert.False(string.IsNullOrEmpty(unknown.errorMessage));
        }

        [Fact]
        public async Task ListsGiveTheRegisteredOrders()
        {
            var from = DateTime.UtcNow;
            string first = Number(), second = Number();
            Register(100, first);
            gate.Gate.SetStatus(Register(200, second), 1);
            var to = DateTime.UtcNow;

            var listed = client.getLastOrders(from, to);
            Assert.Equal(new[] { (first, 100L, "CREATED"), (second, 200L, "APPROVED") }, listed.Select(o => (o.ordernumber, o.amount, o.state)));
            Assert.Equal(2, (await client.getLastOrdersAsync(from, to)).@return.Length);
            var page = client.getLastOrdersForMerchants(new getLastOrdersForMerchantsRequest { page = 1, size = 1, from = from, to = to });
            Assert.Equal(2, page.totalCount);
            Assert.Equal(second, Assert.Single(page.orderStatuses).orderNumber);
        }

        [Fact]
        public void CardPaymentsAreDeclined()
        {
            var id = Register();
            var paid = client.paymentOrder(new paymentOrderParams { orderId = id, pan = "4111111111111111" });
            Assert.Equal((2, "https://shop.test/fail"), (paid.errorCode, paid.redirect));
            var status = Status(id);
            Assert.Equal(("411111******1111", 0), (status.pan, status.orderStatus));
            Assert.Equal(2, client.paymentOrderCardPresent(new paymentOrderCardPresentParams { orderId = id, pan = "4111111111111111" }).errorCode);
            Assert.Equal(2, client.paymentOrderOtherWay(new paymentOrderOtherWayParams { orderId = id, paymentWay = "CASH" }).errorCode);
            Assert.Equal(2, client.paymentOrderBinding(new paymentOrderBindingParams { mdOrder = id, bindingId = "no-such-card" }).errorCode);
            Assert.Equal("Y", client.verifyEnrollment("4111111111111111").isEnrolled);
            Assert.Equal(5, client.verifyEnrollment("4111111111111112").errorCode);
            var threeDs = client.finishThreeDs(new finishThreeDSRequest { md = id, paRes = "x" });
            Assert.Equal((2, "https://shop.test/fail"), (threeDs.errorCode, threeDs.returnUrl));
            Assert.Equal(2, client.finishThreeDsVer2(new finishThreeDSVer2Request { mdOrder = id, threeDSServerTransId = "t" }).errorCode);
            Assert.Equal(2, client.getOrderStatusExtended(new getOrderStatusExtendedRequest { orderId = id }).actionCode);
        }

        [Fact]
        public void WalletsAndRecurrentLeaveOrdersUnpaid()
        {
            var bindingId = client.createBindingNoPayment(new createBindingNoPaymentRequest { pan = "4111111111111111", clientId = "c" }).bindingId;
            foreach (dynamic paid in new object[]
            {
                client.applePay(new applePayPaymentRequest { orderNumber = Number(), paymentToken = "t" }),
                client.applePayDirect(new applePayDirectPaymentRequest { orderNumber = Number(), paymentToken = "t" }),
                client.googlePay(new googlePayRequest { orderNumber = Number(), paymentToken = "t", amount = 700 }),
                client.googlePayDirect(new googlePayDirectRequest { orderNumber = Number(), paymentToken = "t", amount = 700 }),
                client.samsungPay(new samsungPayPaymentRequest { orderNumber = Number(), paymentToken = "t" }),
                client.androidPay(new androidPayPaymentRequest { orderNumber = Number(), paymentToken = "t", amount = 700 }),
                client.recurrentPayment(new recurrentPaymentRequest { orderNumber = Number(), bindingId = bindingId, amount = 700 })
            })
            {
                Assert.Equal((false, "2"), ((bool)paid.success, (string)paid.error.code));
                var status = Status((string)paid.data.orderId);
                Assert.Equal((0, 0), (status.errorCode, status.orderStatus));
            }
        }

        [Fact]
        public void CompleteAndCancelFollowTheOrderState()
        {
            string deposited = Register(), reversed = Register(), declined = Register();
            gate.Gate.SetStatus(deposited, 1);
            gate.Gate.SetStatus(reversed, 1);
            Assert.Equal(7, client.depositOrder(new depositOrderParams { orderId = declined }).errorCode);
            Assert.Equal(0, client.depositOrder(new depositOrderParams { orderId = deposited }).errorCode);
            Assert.Equal(0, client.reverseOrder(new reversalOrderParams { orderId = reversed }).errorCode);
            Assert.Equal(0, client.declineOrder(new declineOrderParams { orderId = declined }).errorCode);
            Assert.Equal(new[] { 2, 3, 6 }, new[] { deposited, reversed, declined }.Select(id => Status(id).orderStatus));
        }

        [Fact]
        public void RefundsTakePartOfADepositedOrder()
        {
            var id = Register(1000);
            gate.Gate.SetStatus(id, 2);
            Assert.Equal(0, client.refundOrder(new refundOrderParams { orderId = id, refundAmount = 300 }).errorCode);
            Assert.Equal(0, client.processRawSumOrderRefund(new rawSumRefundRequest { orderId = id, name = "item", itemAmount = 300 }).errorCode);
            Assert.Equal(0, client.processRawPositionOrderRefund(new rawPositionRefundRequest { orderId = id, positionId = "1", itemAmount = 300 }).errorCode);
            Assert.Equal(5, client.refundOrder(new refundOrderParams { orderId = id, refundAmount = 101 }).errorCode);
            Assert.Equal(4, Status(id).orderStatus);
        }

        [Fact]
        public void SavedCardsAreListedUnboundAndExtended()
        {
            var clientId = Number();
            var created = client.createBindingNoPayment(new createBindingNoPaymentRequest { pan = "5555555555554444", clientId = clientId, expiryDate = "202912" });
            Assert.Equal("555555******4444", created.maskedPan);
            string[] Listed() => client.getBindings(new getBindingsRequest { clientId = clientId }).bindings.Select(b => b.bindingId).ToArray();
            Assert.Equal(new[] { created.bindingId }, Listed());
            Assert.Equal(0, client.unBindCard(created.bindingId).errorCode);
            Assert.Empty(Listed());
            Assert.Equal(0, client.bindCard(created.bindingId).errorCode);
            Assert.Equal(new[] { created.bindingId }, Listed());
            client.extendBinding(new extendBindingRequest { bindingId = created.bindingId, newExpiry = "203112" });
            Assert.Equal("203112", Assert.Single(client.getBindingsByCardOrId(new getBindingsByCardOrIdRequest { bindingId = created.bindingId }).bindings).expiryDate);
        }

        [Fact]
        public async Task OrderExtrasAreKept()
        {
            await client.OpenAsync();
            var id = Register();
            client.addParams(new addParamsRequest { orderId = id, @params = new[] { new serviceParam { name = "table", value = "7" } } });
            var param = Assert.Single(client.getOrderStatusExtended(new getOrderStatusExtendedRequest { orderId = id }).merchantOrderParams);
            Assert.Equal(("table", "7"), (param.name, param.value));
            client.paymentOrder(new paymentOrderParams { orderId = id, pan = "4111111111111111" });
            Assert.Equal(new[] { 0, 0, 0 }, new[] { client.updateSSLCardList(id), client.updateBlackCardList(id), client.updateWhiteCardList(id) }.Select(r => r.errorCode));
            gate.Gate.SetStatus(id, 2);
            Assert.Equal(0, client.closeOfdReceipt(new soapCloseOfdReceiptRequest { mdOrder = id }).errorCode);
            await client.CloseAsync();
        }

        [Fact]
        public void CheckAuthenticateTakesTheConfiguredPair()
        {
            Assert.Equal(0, client.checkAuthenticate(new loginParams { login = "shop", password = "secret" }).errorCode);
            Assert.Equal(5, client.checkAuthenticate(new loginParams { login = "shop", password = "wrong" }).errorCode);
        }
    }
}
