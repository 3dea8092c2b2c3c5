// Stands in for the operator's prepaid services: the state of a prepaid number (balances, expiry,
// piggy bank, FERB, its vases), top-ups and their history, usage history, extending the account's
// validity, paid recovery, piggy transfers, FERB conversion, and whether a number can be topped up.
// Balances are in grosze ("gr"), as the prepaid services count them.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class PrepaidRoutes
{
    // The refusal status that the app reads as "not enough funds" (RechargeSource).
    private const int NoFunds = StatusCodes.Status422UnprocessableEntity;

    public sealed class State
    {
        public ConcurrentDictionary<string, JsonObject> Accounts { get; } = new();
        public ConcurrentDictionary<string, JsonArray> Recharges { get; } = new();
        public ConcurrentDictionary<string, string> VasStatuses { get; } = new();
    }

    // The state of a prepaid number of the customer (kept as the customer changes it).
    private static JsonObject Account(Backend backend, string msisdn) =>
        backend.IsPrepaid(msisdn) ? backend.Part<State>().Accounts.GetOrAdd(msisdn, _ => (JsonObject)CustomerRoutes.ForNumber("GetStatus", msisdn)) : null;

    private static JsonArray Recharges(Backend backend, string msisdn) =>
        backend.Part<State>().Recharges.GetOrAdd(msisdn, _ => (JsonArray)CustomerRoutes.ForNumber("GetRechargesHistory", msisdn)["recharges"]);

    /// <summary>A prepaid number of the customer or of the operator's network (Data/Network.json).</summary>
    public static bool IsRechargeable(Backend backend, string msisdn) =>
        backend.IsPrepaid(msisdn) || ReadNode("Network.json")["prepaidNumbers"].AsArray().Any(n => n.GetValue<string>() == msisdn);

    /// <summary>A completed top-up: the customer's prepaid number gets the amount and a longer validity.</summary>
    public static void TopUp(Backend backend, string msisdn, decimal amount)
    {
        var account = Account(backend, msisdn);
        if (account == null)
            return;
        lock (account)
        {
            var grosze = (long)(amount * 100);
            var before = (long)account["gc"]["value"]["amount"];
            account["gc"]["value"]["amount"] = before + grosze;
            var days = amount >= 50 ? 180 : amount >= 25 ? 90 : 30;
            var expiry = DateTime.Parse(account.Text("accountExpiryDate"), CultureInfo.InvariantCulture);
            var extended = expiry < DateTime.Now.AddDays(days) ? DateTime.Now.Date.AddDays(days).AddSeconds(-1) : expiry;
            account["accountExpiryDate"] = extended.Stamp();
            account["gc"]["expiryDate"] = extended.Stamp();
            Recharges(backend, msisdn).Insert(0, new JsonObject
            {
                ["amountBefore"] = Gr(before),
                ["rechargeAmount"] = Gr(grosze),
                ["amountAfter"] = Gr(before + grosze),
                ["description"] = "Doładowanie w aplikacji",
                ["recordTime"] = DateTime.Now.Stamp(),
                ["validityExtendedBy"] = days,
                ["validityExtendedTo"] = extended.Stamp(),
                ["voucher"] = null,
            });
        }
    }

    public static void Map(RouteGroupBuilder secured, Backend backend)
    {
        var state = backend.Part<State>();

        secured.MapGet("contractManagement/v1/contracts/rechargeable", (HttpContext http) =>
        {
            string msisdn = http.Request.Query["msisdn"];
            return msisdn is { Length: 9 } && msisdn.All(char.IsDigit)
                ? Results.Text(IsRechargeable(backend, msisdn) ? "true" : "false")
                : BadRequest(http, "A number of 9 digits expected");
        });

        secured.MapGet("prepaid/v1/status/{msisdn}", (HttpContext http, string msisdn) =>
        {
            if (Account(backend, msisdn) is not { } account)
                return NotFound(http, "Prepaid number");
            lock (account)
            {
                var copy = account.DeepClone();
                var deactivated = (copy["vases"]?.AsArray() ?? new JsonArray())
                    .Where(vas => state.VasStatuses.TryGetValue($"{msisdn}/{vas["header"].Text("serviceId")}", out var status) && status != "ACTIVE").ToList();
                foreach (var vas in deactivated)
                    copy["vases"].AsArray().Remove(vas);
                return Json(copy);
            }
        });

        // Top-ups between two dates (yyyy-MM-dd or dd.MM.yyyy).
        secured.MapGet("prepaid/v1/history/recharges/{msisdn}/{dateFrom}/{dateTo}", (HttpContext http, string msisdn, string dateFrom, string dateTo) =>
        {
            if (Account(backend, msisdn) == null)
                return NotFound(http, "Prepaid number");
            if (!TryDate(dateFrom, out var from) || !TryDate(dateTo, out var to))
                return BadRequest(http, "Dates expected");
            var recharges = Recharges(backend, msisdn).Where(r => TryDate(r.Text("recordTime"), out var at) && at.Date >= from && at.Date <= to)
                .Select(r => r.DeepClone()).ToArray();
            var total = recharges.Sum(r => (long)r["rechargeAmount"]["amount"]);
            return Json(new JsonObject { ["totalAmount"] = Gr(total), ["recharges"] = new JsonArray(recharges) });
        });

        secured.MapGet("prepaid/v1/history/usage/{msisdn}/{type}/{dateFrom}/{dateTo}", (HttpContext http, string msisdn, string type, string dateFrom, string dateTo) =>
        {
            if (Account(backend, msisdn) == null)
                return NotFound(http, "Prepaid number");
            if (!TryDate(dateFrom, out var from) || !TryDate(dateTo, out var to))
                return BadRequest(http, "Dates expected");
            var usages = CustomerRoutes.ForNumber("GetUsages", msisdn);
            var records = usages["records"].AsArray().Where(r => TryDate(r.Text("recordTime"), out var at) && at.Date >= from && at.Date <= to)
                .Select(r => r.DeepClone()).ToArray();
            usages["records"] = new JsonArray(records);
            return Json(usages);
        });

        secured.MapGet("prepaid/v1/vas/details/{serviceId}/{msisdn}", (HttpContext http, string serviceId, string msisdn) =>
        {
            if (Account(backend, msisdn) == null)
                return NotFound(http, "Prepaid number");
            var details = ReadNode("GetServiceParameters" + serviceId.Replace(" ", "")) ?? ReadNode("GetPrepaidServiceParameters");
            if (state.VasStatuses.TryGetValue($"{msisdn}/{serviceId}", out var status) && details is JsonObject)
                details["status"] = status;
            return Json(details);
        });

        // An operation of a vas (ACTIVATE, DEACTIVATION, ...), as its details offer it.
        secured.MapPost("prepaid/v2/vas/operation/{serviceId}/{msisdn}/{operation}/{customerId}", (HttpContext http, string serviceId, string msisdn, string operation) =>
        {
            if (Account(backend, msisdn) == null)
                return NotFound(http, "Prepaid number");
            var details = ReadNode("GetServiceParameters" + serviceId.Replace(" ", "")) ?? ReadNode("GetPrepaidServiceParameters");
            var offered = details["operations"]?.AsArray().Any(o => o.Text("name") == operation) == true;
            if (!offered && operation is not ("ACTIVATE" or "DEACTIVATION"))
                return Results.Json(new JsonObject { ["status"] = "ERROR", ["message"] = $"Operacja {operation} jest niedostępna." });
            var status = operation == "DEACTIVATION" ? "INACTIVE" : "ACTIVE";
            state.VasStatuses[$"{msisdn}/{serviceId}"] = status;
            return Results.Json(new JsonObject
            {
                ["message"] = "Zlecenie przyjęte do realizacji.",
                ["status"] = "OK",
                ["value"] = new JsonArray(new JsonObject { ["status"] = status }),
                ["dispositionId"] = CustomerRoutes.AddDisposition(backend, operation, "Usługa na kartę", details.Text("name")),
            });
        });

        // Extending the account's validity by days (the price list of the account's gcExtension).
        secured.MapPost("prepaid/v1/gcExtension/{msisdn}", async (HttpContext http, string msisdn) =>
        {
            var days = (await Body(http)).Text("days");
            if (Account(backend, msisdn) is not { } account)
                return NotFound(http, "Prepaid number");
            var price = account["gcExtension"]?[days ?? ""]?.ToString();
            return price == null
                ? BadRequest(http, $"No extension of {days} days")
                : Extend(http, account, days, long.Parse(price) * 100);
        });
        secured.MapPost("prepaid/v1/gcPaidRecovery/{msisdn}", async (HttpContext http, string msisdn) =>
        {
            var days = (await Body(http)).Text("days");
            if (Account(backend, msisdn) is not { } account)
                return NotFound(http, "Prepaid number");
            var option = account["xrecData"]?["gcRecovery"]?.AsArray().FirstOrDefault(o => o.Text("days") == days);
            return option == null
                ? BadRequest(http, $"No recovery of {days} days")
                : Extend(http, account, days, (long)option["price"]["amount"]);
        });

        // Moves money between the piggy bank and the main account (grosze).
        secured.MapPost("prepaid/v1/transfer/{msisdn}", async (HttpContext http, string msisdn) =>
        {
            var body = await Body(http);
            if (Account(backend, msisdn) is not { } account)
                return NotFound(http, "Prepaid number");
            if (!long.TryParse(body.Text("amount"), out var amount) || amount <= 0 || body.Text("target") is not { } target)
                return BadRequest(http, "amount and target expected");
            lock (account)
            {
                var (from, to) = target == "GLOWNE" ? ("piggy", "gc") : ("gc", "piggy");
                if ((long)account[from]["value"]["amount"] < amount)
                    return Error(http, NoFunds, "422", "Za mało środków.");
                account[from]["value"]["amount"] = (long)account[from]["value"]["amount"] - amount;
                account[to]["value"]["amount"] = (long)account[to]["value"]["amount"] + amount;
            }
            return Results.Text("OK");
        });

        // FERB: days of the unlimited offer left are changed into GB.
        secured.MapPost("prepaid/v1/ferb/conversion/{msisdn}", async (HttpContext http, string msisdn) =>
        {
            var days = (await Body(http)).Text("amount");
            if (Account(backend, msisdn) is not { } account)
                return NotFound(http, "Prepaid number");
            var ferb = account["ferb"];
            var left = ferb == null ? 0 : (int)(DateTime.Parse(ferb.Text("expiryDate"), CultureInfo.InvariantCulture) - DateTime.Now).TotalDays;
            if (ferb?["transferAllowed"]?.GetValue<bool>() != true || !int.TryParse(days, out var count) || count <= 0 || count > left)
                return Results.Json(new JsonObject { ["status"] = "ERROR", ["message"] = $"Można zamienić najwyżej {Math.Max(0, left)} dni." });
            lock (account)
                ferb["expiryDate"] = DateTime.Parse(ferb.Text("expiryDate"), CultureInfo.InvariantCulture).AddDays(-count).Stamp();
            return Json(ReadNode("PostFerbConversion"));
        });
    }

    // Pays for days of validity from the main account, else refuses for lack of funds.
    private static IResult Extend(HttpContext http, JsonObject account, string days, long price)
    {
        lock (account)
        {
            var balance = (long)account["gc"]["value"]["amount"];
            if (balance < price)
                return Error(http, NoFunds, "422", "Za mało środków na koncie.");
            account["gc"]["value"]["amount"] = balance - price;
            var expiry = DateTime.Parse(account.Text("accountExpiryDate"), CultureInfo.InvariantCulture);
            var extended = (expiry < DateTime.Now ? DateTime.Now.Date.AddDays(1).AddSeconds(-1) : expiry).AddDays(int.Parse(days)).Stamp();
            account["accountExpiryDate"] = extended;
            account["gc"]["expiryDate"] = extended;
        }
        return Results.Text("OK");
    }

    private static JsonObject Gr(long amount) => new() { ["amount"] = amount, ["unit"] = "gr" };

    private static bool TryDate(string text, out DateTime date) =>
        DateTime.TryParseExact(text, new[] { "yyyy-MM-dd", "dd.MM.yyyy", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
}
