// Stands in for the operator's payment service and its payment gateway: payment methods and saved
// one-click cards, payments of invoices and top-ups (BLIK, BLIK one-click, pay by link, card,
// one-click card), their status for polling, and the top-up limits. A payment completes when its
// payer has had PaymentTime (the bank, the BLIK app, the card page); a completed top-up reaches the
// prepaid account, and a paid invoice waits for its booking (the app shows it as pending).
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

/// <summary>
/// Serves the payment endpoints from one State made through backend.Part, so saved methods and
/// payments last for the server's run. A POST checks the payer, each product (an unpaid invoice of
/// the account, or a number that PrepaidRoutes can top up), the total, other open payments of the
/// same invoices and the top-up limits. It then picks a first status by method type and stores the
/// payment. Nothing runs in the background: Advance is called whenever a payment is read (its GET,
/// the gateway page, the limits, the conflict check), and only then does a payment past PaymentTime
/// complete, settling its top-ups and saving methods.
/// </summary>
public static class PaymentRoutes
{
    // Error codes that the app reads (PaymentService).
    private const string OutOfDailyLimit = "3cda9510-428d-4dcd-8bff-fea14a1c0278";
    private const string OutOfMonthlyLimit = "1689ceab-79d5-4ef6-adf8-314f3a656dd6";
    /// <summary>
    /// The conflict answer picks one of these three codes by the other payment's status: New,
    /// Pending or Completed.
    /// </summary>
    private const string OtherIsNew = "c95ecaa5-0ddf-403e-9b33-7d4331c5ff12";
    private const string OtherIsPending = "b64a01b7-7943-4f29-8b84-858d8e07c121";
    private const string OtherIsCompleted = "8e2e6c9f-48be-4e19-8f2c-6332c7be95bc";

    /// <summary>
    /// A payment as kept in memory; only Advance changes its Status after creation, under a lock on
    /// the payment itself.
    /// </summary>
    public sealed class Payment
    {
        public string Id { get; init; }
        public string Status { get; set; }
        public DateTime Created { get; init; }
        public string MethodType { get; init; }
        /// <summary>
        /// SaveCard and SaveBlik come from the method's details.oneClick and take effect only when
        /// Advance completes the payment.
        /// </summary>
        public bool SaveCard { get; init; }
        public bool SaveBlik { get; init; }
        public decimal Total { get; init; }
        /// <summary>
        /// Type is lower-cased ("invoice", "recharge" or "rechargeunlimited"); Reference is the
        /// invoice's id for an invoice, else the phone number.
        /// </summary>
        public List<(string Type, string Reference, decimal Amount)> Products { get; init; }
    }

    /// <summary>
    /// Made once per Backend through Part&lt;State&gt;(); Methods starts from PaymentMethods.json
    /// and is guarded by locking on the array itself, while Payments is a concurrent dictionary.
    /// </summary>
    public sealed class State
    {
        public JsonArray Methods { get; } = (JsonArray)ReadNode("PaymentMethods.json");
        public ConcurrentDictionary<string, Payment> Payments { get; } = new();
    }

    public static void Map(RouteGroupBuilder open, RouteGroupBuilder secured, Backend backend)
    {
        // Taken once while mapping, so every route below closes over the same state.
        var state = backend.Part<State>();

        secured.MapGet("paymentsManagement/v1/paymentMethods", () =>
        {
            // The methods are deep-cloned under the lock, so the answer is serialized from a copy
            // that a concurrent delete or saved method cannot change.
            lock (state.Methods)
                return Json(new JsonObject { ["bmCommission"] = 1, ["methods"] = state.Methods.DeepClone() });
        });

        // Only a saved one-click method can be removed.
        secured.MapDelete("paymentsManagement/v1/paymentMethods/{methodId}", (HttpContext http, string methodId) =>
        {
            lock (state.Methods)
            {
                // Saved methods use the key "Id" with a capital I; an id whose type does not end
                // in OneClick gives 404 as if unknown.
                var method = state.Methods.FirstOrDefault(m => m.Text("Id") == methodId && m.Text("type")?.EndsWith("OneClick") == true);
                if (method == null)
                    return NotFound(http, "Payment method");
                state.Methods.Remove(method);
            }
            // An empty JSON object is the success body.
            return Results.Json(new JsonObject());
        });

        secured.MapPost("paymentsManagement/v1/payments", async (HttpContext http) =>
        {
            var request = await Body(http);
            if (request == null)
                return BadRequest(http, "Payment expected");
            // The payer's id must be the session customer's id or global id, as IsCustomer checks.
            if (!backend.IsCustomer(request["payer"].Text("id")))
                return NotFound(http, "Payer");
            var products = new List<(string Type, string Reference, decimal Amount)>();
            // A missing products array counts as empty, which the total check below then rejects.
            foreach (var product in request["products"]?.AsArray() ?? new JsonArray())
            {
                var amount = Amount(product["amount"]);
                var type = product.Text("type")?.ToLowerInvariant();
                var reference = type == "invoice" ? product.Text("id") : product.Text("number");
                if (amount <= 0 || reference == null)
                    return BadRequest(http, "Each product needs an amount and an invoice or number");
                if (type == "invoice")
                {
                    // The invoice must be an unpaid cover page of the account named by
                    // account.code, and the amount may be part of its remainingAmount but not
                    // more: paying 40 of 100 passes, 120 fails.
                    var invoice = UnpaidInvoice(backend, request["account"].Text("code"), reference);
                    if (invoice == null || amount > Amount(invoice["remainingAmount"]))
                        return BadRequest(http, $"No unpaid invoice {reference} of {amount} on the account");
                }
                else if (type is "recharge" or "rechargeunlimited")
                {
                    if (!PrepaidRoutes.IsRechargeable(backend, reference))
                        return BadRequest(http, $"{reference} cannot be topped up");
                }
                else
                    return BadRequest(http, $"Unknown product type '{product.Text("type")}'");
                products.Add((type, reference, amount));
            }
            // The total must equal the sum exactly as decimals: products of 30.00 and 20.50 need a
            // totalAmount of 50.50.
            if (products.Count == 0 || Amount(request["totalAmount"]) != products.Sum(p => p.Amount))
                return BadRequest(http, "Products and their total expected");

            // One payment at a time for each invoice or number.
            var other = state.Payments.Values.Where(p => p.Products.Any(x => products.Any(y => y.Type == "invoice" && y.Reference == x.Reference)))
                .Select(p => Advance(backend, state, p)).FirstOrDefault(p => p.Status is "New" or "Pending" or "Completed");
            // Each matching payment is advanced first, so one whose PaymentTime has passed is
            // reported as Completed; any of the three statuses blocks the new payment.
            if (other != null)
                return Error(http, StatusCodes.Status409Conflict,
                    other.Status == "New" ? OtherIsNew : other.Status == "Pending" ? OtherIsPending : OtherIsCompleted,
                    $"Another payment of this invoice is {other.Status.ToLowerInvariant()}");

            // Only the top-up part counts against the limits; invoice amounts never do.
            var topUp = products.Where(p => p.Type != "invoice").Sum(p => p.Amount);
            if (topUp > 0)
            {
                // The used amounts already include today's and this month's completed top-ups;
                // with 150 used of a 200 daily limit, a top-up of 50 passes and one of 60 fails.
                var limits = Limits(backend, state);
                if (Amount(limits["dailyLimit"]["usedAmount"]) + topUp > Amount(limits["dailyLimit"]["totalAmount"]))
                    return LimitError(http, "Daily top-up limit exceeded", OutOfDailyLimit);
                if (Amount(limits["monthlyLimit"]["usedAmount"]) + topUp > Amount(limits["monthlyLimit"]["totalAmount"]))
                    return LimitError(http, "Monthly top-up limit exceeded", OutOfMonthlyLimit);
            }

            var method = request["method"];
            var methodType = method.Text("type");
            var details = method?["details"];
            string status;
            JsonArray aliases = null;
            // BLIK starts Pending, pay by link and card start New until the gateway page, and a
            // saved card starts Redirect3D; all of them complete the same way in Advance.
            switch (methodType)
            {
                case "blik":
                    var code = details.Text("authorizationCode");
                    if (code is not { Length: 6 } || !code.All(char.IsDigit))
                        return BadRequest(http, "A BLIK code of 6 digits expected");
                    status = "Pending";
                    break;
                case "blikOneClick":
                    // Without an alias the payer chooses one of the aliases of the saved method.
                    var saved = state.Methods.FirstOrDefault(m => m.Text("type") == "blikOneClick");
                    aliases = saved?["details"]?["aliases"]?.AsArray();
                    if (aliases == null)
                        return NotFound(http, "BLIK one-click");
                    var key = details.Text("blikAMKey");
                    if (key != null && !aliases.Any(a => a.Text("blikAMKey") == key))
                        return BadRequest(http, $"Unknown BLIK alias '{key}'");
                    // With no alias given and one saved alias, that alias is used (Pending); with
                    // two or more, the app gets MultipleAmounts and the list to choose from.
                    status = key == null && aliases.Count > 1 ? "MultipleAmounts" : "Pending";
                    break;
                case "payByLink":
                case "bankCard":
                    status = "New";
                    break;
                case "bankCardOneClick":
                    if (!state.Methods.Any(m => m.Text("type") == "bankCardOneClick" && m.Text("Id") == method.Text("Id")))
                        return NotFound(http, "Saved card");
                    // The saved card's bank asks for 3-D Secure on the gateway's page.
                    status = "Redirect3D";
                    break;
                default:
                    return BadRequest(http, $"Unknown payment method '{methodType}'");
            }

            var payment = new Payment
            {
                Id = TokenStore.NewId(20),
                Status = status,
                Created = DateTime.UtcNow,
                MethodType = methodType,
                SaveCard = methodType == "bankCard" && details?["oneClick"]?.GetValue<bool>() == true,
                SaveBlik = methodType == "blik" && details?["oneClick"]?.GetValue<bool>() == true,
                Total = products.Sum(p => p.Amount),
                Products = products,
            };
            // A MultipleAmounts answer is not stored: the app posts the payment again with a
            // chosen blikAMKey, which gets a new id.
            if (status != "MultipleAmounts")
                state.Payments[payment.Id] = payment;
            backend.Log.LogInformation("Payment {Id}: {Method} {Total} PLN for {Products}", payment.Id, methodType, payment.Total,
                string.Join(", ", products.Select(p => p.Reference)));
            // aliases is non-null here only for a blikOneClick payment without a chosen alias.
            return Results.Json(Answer(http, payment, status == "MultipleAmounts" ? aliases : null));
        });

        // Polling advances the payment, so the status answered is the one after PaymentTime is
        // checked.
        secured.MapGet("paymentsManagement/v1/payments/{paymentId}", (HttpContext http, string paymentId) =>
            state.Payments.TryGetValue(paymentId, out var payment)
                ? Results.Json(Answer(http, Advance(backend, state, payment), null))
                : NotFound(http, "Payment"));

        secured.MapGet("paymentsManagement/v1/limits/prepaidRecharge", () => Json(Limits(backend, state)));

        // The payment gateway's page that the payer opens (pay by link, card): the payment then
        // completes as the gateway confirms it.
        open.MapGet("paymentGateway/{paymentId}", (HttpContext http, string paymentId) =>
            state.Payments.TryGetValue(paymentId, out var payment)
                ? Results.Content($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Płatność</title></head><body>" +
                                  $"<h1>Płatność {payment.Total.ToString("0.00", CultureInfo.InvariantCulture)} PLN</h1>" +
                                  $"<p>{string.Join(", ", payment.Products.Select(p => p.Reference))}</p>" +
                                  $"<p>Status: {Advance(backend, state, payment).Status}</p></body></html>", "text/html")
                : NotFound(http, "Payment"));
    }

    /// <summary>
    /// transactionLink points at this server's own gateway page, built from the request's scheme
    /// and host, for the three methods that open a page; the others get null.
    /// </summary>
    private static JsonObject Answer(HttpContext http, Payment payment, JsonArray aliases) => new()
    {
        ["id"] = payment.Id,
        ["status"] = payment.Status,
        ["transactionLink"] = payment.MethodType is "payByLink" or "bankCard" or "bankCardOneClick"
            ? $"{http.Request.Scheme}://{http.Request.Host}/paymentGateway/{payment.Id}"
            : null,
        ["blikAMList"] = aliases?.DeepClone(),
    };

    // A payment waiting for its payer completes after PaymentTime; then its products are settled once.
    private static Payment Advance(Backend backend, State state, Payment payment)
    {
        // The check and the change happen together under the lock, so when reads race, only the
        // one that sets Completed goes on to settle; the others see Completed and return.
        lock (payment)
        {
            // With a PaymentTime of 10 seconds, a payment created at 12:00:00 read at 12:00:05
            // stays as it is, and read at 12:00:10 completes; a Completed payment returns
            // unchanged.
            if (payment.Status is not ("New" or "Pending" or "Redirect3D") || DateTime.UtcNow - payment.Created < backend.PaymentTime)
                return payment;
            payment.Status = "Completed";
        }
        // Only top-ups reach an account here; invoice products change nothing in this method.
        foreach (var (type, reference, amount) in payment.Products.Where(p => p.Type != "invoice"))
            PrepaidRoutes.TopUp(backend, reference, amount);
        // Each completed card payment with oneClick adds another saved card with a C-prefixed id
        // from NextId, while the BLIK method below is added only when none exists.
        if (payment.SaveCard)
            lock (state.Methods)
                state.Methods.Add(new JsonObject
                {
                    ["Id"] = $"C{backend.NextId()}",
                    ["type"] = "bankCardOneClick",
                    ["details"] = new JsonObject { ["issuer"] = "VISA", ["mask"] = "1111", ["validityMonth"] = "12", ["validityYear"] = "29" },
                });
        // The payer's bank registers the BLIK alias of the phone for one-click payments.
        if (payment.SaveBlik)
            lock (state.Methods)
                if (!state.Methods.Any(m => m.Text("type") == "blikOneClick"))
                    state.Methods.Add(new JsonObject
                    {
                        ["Id"] = $"B{backend.NextId()}",
                        ["type"] = "blikOneClick",
                        ["details"] = new JsonObject { ["aliases"] = new JsonArray(new JsonObject { ["blikAMKey"] = "pkobp", ["blikAMLabel"] = "PKO BP" }) },
                    });
        backend.Log.LogInformation("Payment {Id} completed", payment.Id);
        return payment;
    }

    private static JsonNode UnpaidInvoice(Backend backend, string accountCode, string number)
    {
        // An unknown account code gives no brief and so no invoice.
        var brief = backend.AccountByCode(accountCode);
        var balance = brief == null ? null : BillingRoutes.ForAccount("GetBillingAccountBalanceWithCoverPages", brief);
        // Only pages whose paid field is false match; a page without a paid field does not.
        return balance?["coverPages"].AsArray().FirstOrDefault(page => page.Text("number") == number && page["paid"]?.GetValue<bool>() == false);
    }

    // The top-up limits, with the top-ups completed today and this month.
    private static JsonNode Limits(Backend backend, State state)
    {
        var limits = ReadNode("GetRechargeLimits");
        // Every payment is advanced first, so top-ups whose PaymentTime has passed count as used.
        var completed = state.Payments.Values.Select(p => Advance(backend, state, p)).Where(p => p.Status == "Completed").ToList();
        // Created is kept in UTC and turned to local time here, to compare with DateTime.Today.
        decimal TopUps(Func<DateTime, bool> when) =>
            completed.Where(p => when(p.Created.ToLocalTime())).SelectMany(p => p.Products).Where(p => p.Type != "invoice").Sum(p => p.Amount);
        // The usedAmount in the data is the starting point: 20 there plus two completed top-ups of
        // 25 today gives 70.
        limits["dailyLimit"]["usedAmount"]["value"] = Amount(limits["dailyLimit"]["usedAmount"]) + TopUps(d => d.Date == DateTime.Today);
        limits["monthlyLimit"]["usedAmount"]["value"] = Amount(limits["monthlyLimit"]["usedAmount"]) +
                                                      TopUps(d => d.Year == DateTime.Today.Year && d.Month == DateTime.Today.Month);
        return limits;
    }

    /// <summary>
    /// A missing or unparsable value counts as 0, which fails the product check (amount &lt;= 0);
    /// the value is parsed with a dot as the decimal mark.
    /// </summary>
    private static decimal Amount(JsonNode amount) =>
        decimal.TryParse(amount.Text("value"), NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : 0;

    /// <summary>
    /// A limit breach answers 400 with the limit's code, whereas a conflicting payment answers 409.
    /// </summary>
    private static IResult LimitError(HttpContext http, string message, string code) => Error(http, StatusCodes.Status400BadRequest, code, message);
}
