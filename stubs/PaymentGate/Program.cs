// Starts the stand-in payment gateway (see Gate.cs), e.g. with --urls https://localhost:5443
var app = new PaymentGate.Gate().Build(args);
app.Run();
