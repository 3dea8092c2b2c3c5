// Stands in for the operator's billing and usage services: billing accounts, balances and invoices
// (cover pages), invoice printouts and instalment plans (PDF), the invoice medium, overrun hints,
// payment history, current costs and usage of the customer's numbers.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class BillingRoutes
{
    public sealed class State
    {
        /// <summary>The invoice medium and e-mail that the customer chose, by billing account id.</summary>
        public ConcurrentDictionary<string, (string Medium, string Email)> InvoiceMedia { get; } = new();
    }

    public static void Map(RouteGroupBuilder secured, Backend backend)
    {
        var state = backend.Part<State>();

        // The customerId is only checked against the backend's customer: any valid id gets the
        // same one list of briefs.
        secured.MapGet("billingManagement/v2/billingAccounts/briefs", (HttpContext http) =>
            backend.IsCustomer(http.Request.Query["customerId"]) ? Json(backend.Briefs) : NotFound(http, "Customer"));

        secured.MapGet("billingManagement/v1/billingAccounts/{type}/{accountId}", (HttpContext http, string type, string accountId) =>
        {
            if (backend.Account(type, accountId) is not { } brief || ForAccount("GetBillingAccount", brief) is not JsonObject account)
                return NotFound(http, "Billing account");
            if (state.InvoiceMedia.TryGetValue(brief.Text("billingAccountId"), out var medium))
            {
                account["presentationMedia"] = new JsonObject { ["id"] = medium.Medium };
                account["billContactMedium"]["email"] = medium.Email;
            }
            return Json(account);
        });

        secured.MapGet("billingManagement/v1/billingAccounts/accountBalanceWithCoverPages/{type}/{accountId}", (HttpContext http, string type, string accountId) =>
            backend.Account(type, accountId) is { } brief && ForAccount("GetBillingAccountBalanceWithCoverPages", brief) is { } balance
                ? Json(balance)
                : NotFound(http, "Billing account"));

        // The invoice medium (paper, e-mail, e-invoice) of an account, by its mobile or fix part.
        secured.MapPost("customerManagement/v1/mobile/customer/{crmId}/accounts/{accountId}/invoiceMediumEmail", (HttpContext http, string crmId, string accountId) =>
            ChangeInvoiceMedium(http, backend, state, crmId == backend.MobileCrmId || backend.IsCustomer(crmId), backend.AccountById(accountId)));
        secured.MapPost("customerManagement/v1/customer/{crmId}/accounts/{accountId}/invoiceMediumEmail", (HttpContext http, string crmId, string accountId) =>
            ChangeInvoiceMedium(http, backend, state, crmId == backend.FixCrmId || backend.IsCustomer(crmId), backend.AccountById(accountId)));

        // An invoice's printout: a PDF of a cover page of the account.
        secured.MapGet("billingManagement/v1/customerBills/{billingType}/printout", (HttpContext http, string billingType) =>
        {
            var query = http.Request.Query;
            var brief = backend.IsCustomer(query["customerId"]) || query["customerId"] == backend.MobileCrmId || query["customerId"] == backend.FixCrmId
                ? backend.AccountById(query["accountId"]) : null;
            var invoice = brief == null ? null : ForAccount("GetBillingAccountBalanceWithCoverPages", brief)?["coverPages"]?.AsArray()
                .FirstOrDefault(page => page.Text("id") == query["id"] && page.Text("billingAccountType") == billingType);
            return invoice == null
                ? NotFound(http, "Invoice")
                : Pdf($"{invoice.Text("number")}.pdf", $"Faktura {invoice.Text("number")}",
                    $"Okres {invoice["billingPeriod"].Text("startDate")?[..10]} - {invoice["billingPeriod"].Text("endDate")?[..10]}",
                    $"Kwota {invoice["amount"].Text("value")} {invoice["amount"].Text("unit")}",
                    $"Termin platnosci {invoice.Text("paymentDueDate")?[..10]}");
        });

        // An instalment plan of a device on one of the account's numbers.
        secured.MapGet("instalmentManagement/v1/mobile/instalments", (HttpContext http) =>
        {
            var query = http.Request.Query;
            var brief = query["customerCrmId"] == backend.MobileCrmId || backend.IsCustomer(query["customerCrmId"]) ? backend.AccountById(query["accountId"]) : null;
            var plan = brief?["serviceNumbers"].AsArray().Select(n => CustomerRoutes.ForNumber("GetContractDevices", n.GetValue<string>()))
                .SelectMany(devices => devices.AsArray()).Select(device => device["instalmentPlan"])
                .FirstOrDefault(p => p != null && p.Text("instalmentPlanId") == query["instalmentPlanId"]);
            return plan == null
                ? NotFound(http, "Instalment plan")
                : Pdf($"{plan.Text("instalmentPlanId")}.pdf", $"Harmonogram rat {plan.Text("instalmentPlanId")}",
                    $"Liczba rat {plan.Text("instalmentCount")}", $"Kwota {plan.Text("totalAmount")} PLN", $"Pozostalo {plan.Text("dueAmount")} PLN");
        });

        // What the current costs are over the commitment: by the account's code.
        secured.MapGet("billingManagement/v1/nbaHints", (HttpContext http) =>
            backend.IsCustomer(http.Request.Query["customerId"]) && backend.AccountByCode(http.Request.Query["accountCode"]) != null
                ? Json(ReadNode("NbaHints.json")[http.Request.Query["accountCode"].ToString()] ?? new JsonObject { ["totalAmount"] = "0,00 zł", ["hints"] = new JsonArray() })
                : NotFound(http, "Billing account"));

        secured.MapGet("billingManagement/v1/billingAccounts/{type}/{accountId}/payments", (HttpContext http, string type, string accountId) =>
            backend.Account(type, accountId) is { } brief
                ? Json(ReadNode("PaymentHistory.json")[brief.Text("billingAccountId")] ?? new JsonObject { ["content"] = new JsonArray() })
                : NotFound(http, "Billing account"));

        secured.MapGet("usageManagement/v1/accounts/{type}/{accountId}/currentCosts", (HttpContext http, string type, string accountId) =>
            backend.Account(type, accountId) is { } brief && type != "prepaid" && ReadNode("CurrentCosts.json")[brief.Text("billingAccountId")] is { } costs
                ? Json(costs)
                : NotFound(http, "Billing account"));

        // Usage of a number ("msisdn-510500500") or a fix line ("ins-FX-5551234").
        secured.MapGet("usageManagement/v1/buckets", (HttpContext http) =>
            Usage(http, backend, "GetBuckets", http.Request.Query["publicId"]));
        secured.MapGet("usageManagement/v1/usage", (HttpContext http) =>
            Usage(http, backend, "GetUsage", http.Request.Query["productPublicId"]));
        secured.MapGet("usageManagement/v1/usageStatistics", (HttpContext http) =>
            Usage(http, backend, "GetUsageStatistics", http.Request.Query["productPublicId"]));
    }

    // The data of an account: its own file ("GetBillingAccount3030303"), else the customer's file if it is that account's.
    public static JsonNode ForAccount(string resource, JsonNode brief)
    {
        var id = brief.Text("billingAccountId");
        if (ReadNode(resource + id) is { } own)
            return own;
        var data = ReadNode(resource);
        var owner = data.Text("id") ?? data["accountBalance"].Text("billingAccountId");
        return owner == id ? data : null;
    }

    private static IResult Usage(HttpContext http, Backend backend, string resource, string publicId)
    {
        var number = publicId?[(publicId.IndexOf('-') + 1)..];
        var prefix = publicId?[..Math.Max(0, publicId.IndexOf('-'))];
        var isFix = number != null && backend.ProductOf(number)?.Text("sourceInventory") == "FIX";
        if (number == null || !backend.Numbers.Contains(number) || (prefix == "ins") != isFix)
            return NotFound(http, "Product");
        return Json(CustomerRoutes.ForNumber(resource, number));
    }

    /// <summary>
    /// The accepted medium and e-mail are kept only in memory; only the single-account GET above
    /// reads them back.
    /// </summary>
    private static async Task<IResult> ChangeInvoiceMedium(HttpContext http, Backend backend, State state, bool isCustomer, JsonNode brief)
    {
        var body = await Body(http);
        if (!isCustomer || brief == null)
            return NotFound(http, "Billing account");
        string medium = body.Text("invoicesMedium"), email = body.Text("email");
        if (string.IsNullOrEmpty(medium) || !int.TryParse(medium, out _))
            return BadRequest(http, "invoicesMedium expected");
        if (!string.IsNullOrEmpty(email) && !email.Contains('@'))
            return BadRequest(http, "A valid e-mail expected");
        state.InvoiceMedia[brief.Text("billingAccountId")] = (medium, email);
        return Results.Json(new JsonObject());
    }

    /// <summary>A one-page PDF document with the given lines (the printouts and documents the services make).</summary>
    public static IResult Pdf(string fileName, params string[] lines)
    {
        var text = string.Join(" ", lines.Select((line, i) =>
            $"BT /F1 12 Tf 72 {760 - 20 * i} Td ({line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")}) Tj ET"));
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        };
        var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (var i = 0; i < objects.Length; i++)
        {
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var offset in offsets)
            pdf.Append($"{offset:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Results.File(System.Text.Encoding.Latin1.GetBytes(pdf.ToString()), "application/pdf", fileName);
    }
}
