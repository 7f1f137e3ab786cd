// A plain stand-in for the payment gateway's merchant web service (merchant-ws), for running this library's
// client on this machine. It is not the gateway: it keeps orders and saved cards in memory, answers SOAP 1.1
// over HTTPS with a self-signed certificate made at start, and authorizes no payment: every card, saved card,
// wallet token and recurring payment is declined. Only SetStatus, called by a test, makes an order paid.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace PaymentGate;

public class Order
{
    public string Id = Guid.NewGuid().ToString(), Number, Redirect = "", ClientId, Pan, Way;
    public long Amount, Deposited, Refunded;
    public int Status, ActionCode;
    public DateTime Created = DateTime.UtcNow;
    public List<XElement> Params = new();
}

public class Card
{
    public string Id = Guid.NewGuid().ToString(), Pan, Expiry, ClientId;
    public bool Bound = true;
}

public class Gate
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://engine.paymentgate.ru/webservices/merchant";
    static readonly string[] States = { "CREATED", "APPROVED", "DEPOSITED", "REVERSED", "REFUNDED", null, "DECLINED" };
    public readonly Dictionary<string, Order> Orders = new();
    public readonly Dictionary<string, Card> Cards = new();
    public readonly Dictionary<string, List<string>> CardLists = new() { ["updateSSLCardList"] = new(), ["updateBlackCardList"] = new(), ["updateWhiteCardList"] = new() };

    public void SetStatus(string orderId, int status)
    {
        var o = Orders[orderId];
        o.Status = status;
        o.Deposited = status == 2 ? o.Amount : 0;
    }

    public WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        using var key = ECDsa.Create();
        using var made = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256).CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        var cert = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
        builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate = cert));
        var app = builder.Build();
        app.MapPost("/payment/webservices/merchant-ws", async (HttpRequest http) =>
        {
            var op = (await XDocument.LoadAsync(http.Body, LoadOptions.None, default)).Root.Element(Soap + "Body").Elements().First();
            XElement answer;
            lock (this) answer = Answer(op, $"{http.Scheme}://{http.Host}", app.Configuration);
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Ns + (op.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "ns", Ns), answer)));
            return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
        });
        return app;
    }

    static XElement R(int code, string message = null, params object[] content) =>
        new("return", new XAttribute("errorCode", code), message == null ? null : new XAttribute("errorMessage", message), content);

    static XElement Wallet(int code, string message, string orderId = null) =>
        new("return", new XElement("success", false), orderId == null ? null : new XElement("data", new XElement("orderId", orderId)),
            new XElement("error", new XElement("code", code), new XElement("message", message)));

    static string Mask(string pan) => pan == null || pan.Length < 10 ? pan : pan[..6] + new string('*', pan.Length - 10) + pan[^4..];

    static bool Luhn(string pan) =>
        pan?.Length > 0 && pan.All(char.IsDigit) && pan.Reverse().Select((c, i) => (c - '0') * (i % 2 + 1)).Sum(d => d / 10 + d % 10) % 10 == 0;

    static XElement Binding(Card c) =>
        new("binding", new XAttribute("bindingId", c.Id), new XAttribute("maskedPan", Mask(c.Pan)), new XAttribute("expiryDate", c.Expiry ?? ""), new XAttribute("clientId", c.ClientId));

    static object[] Extended(Order o) => new object[] {
        o.Params.Select(p => new XElement("merchantOrderParams", p.Attributes())), new XAttribute("orderNumber", o.Number ?? ""),
        new XAttribute("orderStatus", o.Status), new XAttribute("actionCode", o.ActionCode), new XAttribute("amount", o.Amount) };

    Order Register(string number, long amount)
    {
        if (Orders.Values.Any(o => o.Number == number)) return null;
        var order = new Order { Number = number, Amount = amount };
        return Orders[order.Id] = order;
    }

    IEnumerable<Order> Span(string from, string to)
    {
        DateTime f = XmlConvert.ToDateTime(from, XmlDateTimeSerializationMode.Utc), t = XmlConvert.ToDateTime(to, XmlDateTimeSerializationMode.Utc);
        return Orders.Values.Where(o => o.Created >= f && o.Created <= t).OrderBy(o => o.Created);
    }

    XElement Answer(XElement op, string site, IConfiguration settings)
    {
        var name = op.Name.LocalName;
        var p = op.Elements().FirstOrDefault();
        string A(string n) => (string)p?.Attribute(n);
        string E(string n) => (string)p?.Element(n);
        long L(string value) => long.TryParse(value, out var v) ? v : 0;
        var id = A("orderId") ?? A("mdOrder") ?? A("md") ?? (name.StartsWith("update") ? p?.Value : null);
        Orders.TryGetValue(id ?? "", out var o);
        if (name == "getOrderStatusExtended" && o == null) o = Orders.Values.FirstOrDefault(x => x.Number == E("merchantOrderNumber"));
        Card card = null;
        var bindingId = A("bindingId") ?? E("bindingId") ?? (name is "unBindCard" or "bindCard" ? p?.Value : null);
        if (bindingId != null) Cards.TryGetValue(bindingId, out card);
        const string Declined = "Declined: the stand-in gateway authorizes no payment";
        XElement Set(int status) { o.Status = status; return R(0); }
        XElement Check(params int[] states) => o == null ? R(6, "Unknown order") : states.Length == 0 || states.Contains(o.Status) ? null : R(7, "The order is in the wrong state");
        switch (name)
        {
            case "registerOrder" or "registerOrderPreAuth":
                if (L(A("amount")) == 0) return R(4, "Amount is empty");
                var made = Register(A("merchantOrderNumber"), L(A("amount")));
                if (made == null) return R(1, "Order number already registered");
                (made.Redirect, made.ClientId) = (E("failUrl") ?? E("returnUrl") ?? "", E("clientId"));
                return R(0, null, new XElement("formUrl", $"{site}/payment/merchants/pay?mdOrder={made.Id}"), new XAttribute("orderId", made.Id));
            case "getOrderStatus":
                return Check() ?? R(0, null, new XAttribute("orderStatus", o.Status), new XAttribute("orderNumber", o.Number ?? ""),
                    o.Pan == null ? null : new XAttribute("pan", o.Pan), new XAttribute("amount", o.Amount));
            case "getOrderStatusExtended":
                return Check() ?? R(0, null, Extended(o));
            case "getLastOrders":
                return new("return", Span((string)op.Element("from"), (string)op.Element("to")).Select(x => new XElement("item",
                    new XAttribute("ordernumber", x.Number ?? ""), new XAttribute("amount", x.Amount), new XAttribute("state", States[x.Status]))));
            case "getLastOrdersForMerchants":
                var span = Span(E("from"), E("to")).ToList();
                int page = (int)L(E("page")), size = (int)L(E("size"));
                return R(0, null, span.Skip(page * size).Take(size).Select(x => new XElement("orderStatuses", new XAttribute("errorCode", 0), Extended(x))),
                    new XElement("totalCount", span.Count));
            case "paymentOrder" or "paymentOrderCardPresent" or "paymentOrderBinding" or "paymentOrderOtherWay":
                if (Check(0) is { } wrong) return wrong;
                if (name == "paymentOrderBinding" && card?.Bound != true) return R(2, "Unknown or unbound card");
                o.Pan = name == "paymentOrderBinding" ? Mask(card.Pan) : Mask(A("pan")) ?? o.Pan;
                o.Way = A("paymentWay") ?? o.Way;
                o.ActionCode = 2;
                return R(2, Declined, new XAttribute("info", Declined),
                    name == "paymentOrderCardPresent" ? null : new XAttribute("redirect", o.Redirect));
            case "verifyEnrollment":
                return Luhn(p?.Value) ? R(0, null, new XAttribute("isEnrolled", "Y")) : R(5, "Wrong card number");
            case "finishThreeDs" or "finishThreeDsVer2":
                if (Check() is { } unknown) return unknown;
                o.ActionCode = 2;
                return R(2, "Authentication declined", new XAttribute("returnUrl", o.Redirect));
            case "applePay" or "applePayDirect" or "googlePay" or "googlePayDirect" or "samsungPay" or "androidPay" or "recurrentPayment":
                if (name == "recurrentPayment" && card?.Bound != true) return Wallet(2, "Unknown or unbound card");
                var paid = Register(E("orderNumber"), L(E("amount")));
                if (paid == null) return Wallet(1, "Order number already registered");
                paid.ActionCode = 2;
                return Wallet(2, Declined, paid.Id);
            case "depositOrder":
                if (Check(1) is { } notApproved) return notApproved;
                var deposit = L(A("depositAmount"));
                if (deposit > o.Amount) return R(5, "Wrong amount");
                (o.Status, o.Deposited) = (2, deposit == 0 ? o.Amount : deposit);
                return R(0);
            case "reverseOrder":
                return Check(1, 2) ?? Set(3);
            case "declineOrder":
                return Check(0) ?? Set(6);
            case "refundOrder" or "processRawSumOrderRefund" or "processRawPositionOrderRefund":
                if (Check(2, 4) is { } notDeposited) return notDeposited;
                var amount = L(A("refundAmount")) + L(A("itemAmount"));
                if (amount > o.Deposited - o.Refunded) return R(5, "Wrong amount");
                (o.Refunded, o.Status) = (o.Refunded + amount, 4);
                return R(0);
            case "addParams":
                if (Check() is { } noOrder) return noOrder;
                o.Params.AddRange(p.Elements("params"));
                return R(0);
            case "closeOfdReceipt":
                return Check(2, 4) ?? R(0);
            case "updateSSLCardList" or "updateBlackCardList" or "updateWhiteCardList":
                if (Check() is { } none) return none;
                if (o.Pan == null) return R(7, "The order has no card");
                CardLists[name].Add(o.Pan);
                return R(0);
            case "createBindingNoPayment":
                if (string.IsNullOrEmpty(E("pan")) || string.IsNullOrEmpty(E("clientId")))
                    return new("return", new XElement("errorCode", 4), new XElement("errorMessage", "Card number or client is empty"));
                var saved = new Card { Pan = E("pan"), Expiry = E("expiryDate"), ClientId = E("clientId") };
                Cards[saved.Id] = saved;
                return new("return", new XElement("bindingId", saved.Id), new XElement("errorCode", 0), new XElement("maskedPan", Mask(saved.Pan)));
            case "getBindings" or "getBindingsByCardOrId":
                var found = name == "getBindings" ? Cards.Values.Where(c => c.Bound && c.ClientId == A("clientId"))
                    : Cards.Values.Where(c => c.Id == A("bindingId") || (A("pan") != null && c.Pan == A("pan")));
                return R(0, null, new XElement("bindings", found.Select(Binding)));
            case "unBindCard" or "bindCard":
                if (card == null || card.Bound == (name == "bindCard")) return R(2, "Unknown card, or already in that state");
                card.Bound = name == "bindCard";
                return R(0);
            case "extendBinding":
                if (card == null) return R(2, "Unknown card");
                card.Expiry = A("newExpiry");
                return R(0);
            case "checkAuthenticate":
                return settings["Merchant:Login"] is { } login && A("login") == login && A("password") == settings["Merchant:Password"] ? R(0) : R(5, "Access denied");
        }
        throw new InvalidOperationException("Unknown operation " + name);
    }
}
