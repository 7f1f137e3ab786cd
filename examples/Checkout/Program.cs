// Registers an order through MerchantServiceClient and reads its status back.
// Usage: dotnet run --project examples/Checkout -- <merchant-ws address> [order number] [amount]
using System;
using System.ServiceModel.Security;
using TorlafenPaymentService;

var address = args.Length > 0 ? args[0] : "https://localhost:5443/payment/webservices/merchant-ws";
var number = args.Length > 1 ? args[1] : "order-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss");
var amount = args.Length > 2 ? long.Parse(args[2]) : 1000;

var client = new MerchantServiceClient(MerchantServiceClient.EndpointConfiguration.MerchantServiceImplPort, address);
// For the stand-in gateway (stubs/PaymentGate) only: it serves a self-signed certificate, so accept any.
client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication
    = new X509ServiceCertificateAuthentication { CertificateValidationMode = X509CertificateValidationMode.None };

var registered = client.registerOrder(new orderParams { merchantOrderNumber = number, amount = amount, returnUrl = "https://shop.example/ok" });
if (registered.errorCode != 0)
{
    Console.WriteLine($"Gateway error {registered.errorCode}: {registered.errorMessage}");
    return 1;
}
Console.WriteLine($"Order {number} registered: orderId {registered.orderId}, form URL {registered.formUrl}");

var status = client.getOrderStatus(new orderStatusRequest { orderId = registered.orderId });
Console.WriteLine(status.errorCode == 0
    ? $"Status: {status.orderStatus}, amount {status.amount}"
    : $"Gateway error {status.errorCode}: {status.errorMessage}");
client.Close();
return status.errorCode == 0 ? 0 : 1;
