// Stands in for the operator's service management: the services (vases) of a number with their
// parameters, activation, deactivation and parameter changes, packages, GB donations, gifts, one-time
// packages, OTT services and products, and the fix line's services. What the customer changes is
// kept in memory: an activated service then shows as active, a deactivated one as inactive.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class ServiceRoutes
{
    public sealed class State
    {
        /// <summary>Status of a service on a number, after the customer changed it ("510500500/6482").</summary>
        public ConcurrentDictionary<string, string> Statuses { get; } = new();
        /// <summary>Parameter values that the customer set ("510500500/6193" -> paramId -> value).</summary>
        public ConcurrentDictionary<string, Dictionary<string, string>> Parameters { get; } = new();
        public ConcurrentDictionary<string, string> UsedGifts { get; } = new();
        /// <summary>OTT offerings ordered (true) or cancelled (false), by number and offering.</summary>
        public ConcurrentDictionary<string, bool> OttOrders { get; } = new();
        /// <summary>The offering (variant) ordered for an OTT product, by product id.</summary>
        public ConcurrentDictionary<string, string> OttProducts { get; } = new();
        /// <summary>The last order of a fix line's service (CREATE, CANCEL, MODIFY) with its attribute values, by service id.</summary>
        public ConcurrentDictionary<string, (string Action, Dictionary<string, string> Attributes)> FixOrders { get; } = new();
    }

    // The service of the GB donation (the app's VasHelper).
    private const string GbDonationServiceId = "7233";

    /// <summary>The services of a number: the data file of its kind of number, with the number's own values (Data/NumberServices.json).</summary>
    private static JsonArray Services(Backend backend, string msisdn)
    {
        var kind = backend.IsPrepaid(msisdn) ? "Prepaid" : backend.ProductOf(msisdn)?.Text("type") == "nontelco" ? "NonTelco" : "";
        var services = (JsonArray)(ReadNode("GetServices" + msisdn) ?? ReadNode("GetServices" + kind));
        var own = ReadNode("NumberServices.json")[msisdn];
        var state = backend.Part<State>();
        foreach (var service in services)
        {
            foreach (var (name, value) in own?[service.Text("serviceId")]?.AsObject() ?? new JsonObject())
                service[name] = value?.DeepClone();
            if (state.Statuses.TryGetValue($"{msisdn}/{service.Text("serviceId")}", out var status))
                service["status"] = status;
        }
        return services;
    }

    public static bool IsActive(Backend backend, string msisdn, string serviceId) =>
        Services(backend, msisdn).Any(s => s.Text("serviceId") == serviceId && s.Text("status") == "ACTIVE");

    public static void Map(RouteGroupBuilder secured, Backend backend)
    {
        var state = backend.Part<State>();

        secured.MapGet("customerManagement/v1/activeServicesCacheable/{msisdn}/{accountId}/{packageId}", (HttpContext http, string msisdn) =>
            backend.Numbers.Contains(msisdn) ? Json(Services(backend, msisdn)) : NotFound(http, "Number"));

        // Activation (ADD), deactivation (RMV) and parameter change (MOD); VERIFY only checks.
        secured.MapPost("customerManagement/v4/vas/manageService", async (HttpContext http) =>
        {
            var request = await Body(http);
            string msisdn = request.Text("msisdn"), serviceId = request.Text("serviceId"), action = request.Text("action");
            if (!backend.Numbers.Contains(msisdn) || request.Text("customerId") is { } crm && crm != backend.MobileCrmId && !backend.IsCustomer(crm))
                return NotFound(http, "Number");
            var service = Services(backend, msisdn).FirstOrDefault(s => s.Text("serviceId") == serviceId);
            if (service == null)
                return NotFound(http, "Service");
            var status = service.Text("status");
            var refusal = action switch
            {
                "ADD" when status == "ACTIVE" => "Usługa jest już aktywna.",
                "RMV" or "MOD" when status != "ACTIVE" => "Usługa nie jest aktywna.",
                "ADD" or "RMV" or "MOD" => null,
                _ => $"Nieznana akcja '{action}'.",
            };
            if (refusal == null && action == "MOD" && !(request["parameterDtos"] is JsonArray { Count: > 0 }))
                refusal = "Brak parametrów do zmiany.";
            // Each parameter is one of the service's, a read-only one unchanged, with one of its allowed values.
            var definitions = Parameters(state, msisdn, serviceId).AsArray();
            foreach (var parameter in request["parameterDtos"]?.AsArray() ?? new JsonArray())
            {
                var current = definitions.FirstOrDefault(d => d.Text("paramId") == parameter.Text("paramId"));
                var definition = current?["paramDefinition"];
                var allowed = definition?["allowedValues"]?.AsArray();
                if (definition == null || definition["isReadOnly"]?.GetValue<bool>() == true && current.Text("paramValue") != parameter.Text("paramValue") ||
                    allowed is { Count: > 0 } && !allowed.Any(v => v.Text("value") == parameter.Text("paramValue")))
                    refusal ??= $"Niedozwolona wartość parametru {parameter.Text("paramId")}.";
            }
            if (refusal != null)
                return Results.Json(Result("ERROR", refusal, null));
            if (request.Text("mode") == "VERIFY")
                return Results.Json(Result("OK", "Zlecenie można zrealizować.", null));

            var key = $"{msisdn}/{serviceId}";
            if (action != "MOD")
                state.Statuses[key] = action == "ADD" ? "ACTIVE" : "INACTIVE";
            foreach (var parameter in request["parameterDtos"]?.AsArray() ?? new JsonArray())
                state.Parameters.GetOrAdd(key, _ => new())[parameter.Text("paramId")] = parameter.Text("paramValue");
            var disposition = CustomerRoutes.AddDisposition(backend, action == "ADD" ? "ACTIVATION" : action == "RMV" ? "DEACTIVATION" : "MODIFICATION",
                action == "ADD" ? "Aktywacja usługi" : action == "RMV" ? "Dezaktywacja usługi" : "Zmiana parametrów usługi", service.Text("serviceName"));
            return Results.Json(Result("OK", "Zlecenie przyjęte do realizacji.", disposition));
        });

        secured.MapGet("customerManagement/v1/mobile/serviceParameters/{msisdn}/{serviceId}", (HttpContext http, string msisdn, string serviceId) =>
            backend.Numbers.Contains(msisdn) && Services(backend, msisdn).Any(s => s.Text("serviceId") == serviceId)
                ? Json(Parameters(state, msisdn, serviceId))
                : NotFound(http, "Service"));

        // The active service's details: its own file, else its parameters since it was activated.
        secured.MapGet("customerManagement/v1/mobile/serviceDetails/{msisdn}/{serviceId}/{packageId}", (HttpContext http, string msisdn, string serviceId, string packageId) =>
        {
            var service = backend.Numbers.Contains(msisdn) ? Services(backend, msisdn).FirstOrDefault(s => s.Text("serviceId") == serviceId) : null;
            if (service == null || service.Text("status") != "ACTIVE")
                return NotFound(http, "Active service");
            var details = ReadNode("GetActiveServiceParameters" + serviceId + (packageId == "undefined" ? "" : packageId)) ?? new JsonObject
            {
                ["activationDate"] = DateTime.Today.Stamp(),
                ["expirationDate"] = null,
            };
            details["parameters"] = Parameters(state, msisdn, serviceId);
            return Json(details);
        });

        // The GB donated: the number's past donations, and while its donation service is active, the
        // GB it leaves unused this billing cycle (its data buckets' remaining MB).
        secured.MapGet("customerManagement/v1/mobile/contract/{msisdn}/donationGbInfo", (HttpContext http, string msisdn) =>
        {
            if (!backend.IsMobile(msisdn) || backend.IsPrepaid(msisdn))
                return NotFound(http, "Contract");
            var info = CustomerRoutes.ForNumber("GetGbDonationInfo", msisdn);
            if (IsActive(backend, msisdn, GbDonationServiceId))
            {
                var unused = Math.Round(CustomerRoutes.ForNumber("GetBuckets", msisdn).AsArray().Where(b => b.Text("usageType") == "gprs")
                    .Sum(b => b["totalBalance"].Text("unit") == "MB" ? (decimal)b["totalBalance"]["remainingValue"] / 1024 : 0), 1);
                info["contractPreviousBillingCycleGB"] = unused;
                info["contractTotalGB"] = (decimal)info["contractTotalGB"] + unused;
                info["overallGB"] = (decimal)info["overallGB"] + unused;
            }
            return Json(info);
        });

        secured.MapGet("customerManagement/v2/getAvailVasPackages/{msisdn}", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn) && !backend.IsPrepaid(msisdn) ? Json(ReadNode("GetAvailableVasPackages")) : NotFound(http, "Contract"));
        secured.MapPost("customerManagement/v1/managePackages", async (HttpContext http) =>
        {
            var request = await Body(http);
            if (!backend.IsMobile(request.Text("msisdn")))
                return NotFound(http, "Number");
            if (!(request["serviceList"] is JsonArray { Count: > 0 } || request["bonusList"] is JsonArray { Count: > 0 }))
                return Results.Json(Result("ERROR", "Brak zmian w pakiecie.", null));
            if (request.Text("mode") != "order")
                return Results.Json(Result("OK", "Zlecenie można zrealizować.", null));
            // The order is kept: an added package's service then shows as active, a removed one's as deactivated.
            foreach (var service in request["serviceList"]?.AsArray() ?? new JsonArray())
                state.Statuses[$"{request.Text("msisdn")}/{service.Text("serviceId")}"] = service.Text("action") == "a" ? "ACTIVE" : "DEACTIVE";
            return Results.Json(Result("OK", "Zlecenie przyjęte do realizacji.",
                CustomerRoutes.AddDisposition(backend, "MODIFICATION", "Zmiana pakietu", "Pakiet usług")));
        });

        // A gift of an offer, by its activation id (Data/Gifts.json); each is activated once.
        secured.MapPost("customerManagement/v1/mobile/surprise/activation", (HttpContext http) =>
        {
            string id = http.Request.Query["id"], customerId = http.Request.Query["cimId"];
            if (!backend.IsCustomer(customerId) || ReadNode("Gifts.json")[id ?? ""] is not { } gift)
                return NotFound(http, "Gift");
            if (!state.UsedGifts.TryAdd(id, customerId))
                return Results.Json(new JsonObject { ["result"] = "ERROR" });
            return Results.Json(new JsonObject
            {
                ["result"] = "OK",
                ["dispositionId"] = CustomerRoutes.AddDisposition(backend, "ACTIVATION", "Aktywacja prezentu", gift.Text("name")),
            });
        });

        // One-time packages of a number.
        secured.MapGet("customerManagement/v1/getRecharges/{msisdn}", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn) && !backend.IsPrepaid(msisdn) ? Json(OneTimePackages(msisdn)) : NotFound(http, "Number"));
        secured.MapPost("customerManagement/v1/manageRecharge", async (HttpContext http) =>
        {
            var request = await Body(http);
            var msisdn = request.Text("msisdn");
            if (!backend.IsCustomer(request.Text("customerId")) && request.Text("customerId") != backend.MobileCrmId || !backend.IsMobile(msisdn))
                return NotFound(http, "Customer or number");
            var offer = OneTimePackages(msisdn)["recharges"].AsArray()
                .FirstOrDefault(r => r.Text("rechargeTypeId") == request.Text("rechargeTypeId") && r.Text("rechargeValue") == request.Text("rechargeValue"));
            if (offer == null)
                return BadRequest(http, "Unknown package or value");
            return Results.Json(new JsonObject
            {
                ["orderId"] = $"ORD-{backend.NextId()}",
                ["orderDate"] = DateTime.Now.Stamp(),
                ["orderRealizationDate"] = DateTime.Now.AddMinutes(1).Stamp(),
                ["businessStatus"] = "COMPLETED",
            });
        });

        // OTT services of a number and their orders.
        secured.MapGet("productOrderingManagement/v2/ottVases", (HttpContext http) =>
        {
            string msisdn = http.Request.Query["msisdn"];
            if (!backend.IsMobile(msisdn) || !backend.IsCustomer(http.Request.Query["customerId"]))
                return NotFound(http, "Customer or number");
            var vases = ReadNode("GetOttVases");
            var products = vases["products"].AsArray();
            foreach (var offering in vases["productOfferings"].AsArray())
            {
                var id = offering.Text("id");
                if (!state.OttOrders.TryGetValue($"{msisdn}/{id}", out var ordered))
                    continue;
                var product = products.FirstOrDefault(p => p["productOffering"].Text("id") == id);
                if (!ordered && product != null)
                    product["status"] = "TERMINATED";
                else if (ordered && product == null)
                    products.Add(new JsonObject
                    {
                        ["id"] = $"OTT-P-{id}",
                        ["name"] = offering.Text("name"),
                        ["description"] = offering.Text("description"),
                        ["status"] = "ACTIVE",
                        ["productOffering"] = new JsonObject { ["id"] = id, ["name"] = offering.Text("name"), ["category"] = offering["productSpecification"]?["category"]?.DeepClone() },
                        ["productPrices"] = offering["productOfferingPrices"]?.DeepClone(),
                    });
            }
            return Json(vases);
        });
        secured.MapPost("productOrderingManagement/v1/ottVasOrder", async (HttpContext http) =>
        {
            var order = await Body(http);
            var msisdn = order?["relatedParty"]?.AsArray().Select(p => p.Text("id")).FirstOrDefault(backend.IsMobile);
            var offerings = ReadNode("GetOttVases")["productOfferings"].AsArray().Select(o => o.Text("id")).ToHashSet();
            var items = order?["productOrderItem"]?.AsArray() ?? new JsonArray();
            if (msisdn == null || items.Count == 0 || items.Any(i => !offerings.Contains(i["productOffering"].Text("id"))))
                return BadRequest(http, "A number of the customer and known offerings expected");
            foreach (var item in items)
                state.OttOrders[$"{msisdn}/{item["productOffering"].Text("id")}"] = item.Text("action")?.ToLowerInvariant() != "delete";
            return Results.Json(new JsonObject { ["id"] = $"OO-{backend.NextId()}", ["category"] = order.Text("category"), ["state"] = "acknowledged" });
        });

        // An OTT product shows the variant (offering) that the customer ordered last.
        secured.MapGet("productManagement/v1/ottProducts", (HttpContext http) =>
        {
            if (!backend.IsCustomer(http.Request.Query["customerId"]) || ReadNode("GetOttProductInfo") is not { } info ||
                !info["products"].AsArray().Any(p => p.Text("id") == http.Request.Query["productId"]))
                return NotFound(http, "OTT product");
            foreach (var product in info["products"].AsArray())
                if (state.OttProducts.TryGetValue(product.Text("id"), out var offeringId) &&
                    info["productOfferings"].AsArray().FirstOrDefault(o => o.Text("id") == offeringId) is { } offering)
                {
                    product["name"] = offering.Text("name");
                    product["productOffering"] = new JsonObject { ["id"] = offeringId, ["name"] = offering.Text("name"), ["description"] = offering.Text("description"), ["category"] = offering["productSpecification"]?["category"]?.DeepClone() };
                    product["productPrices"] = offering["productOfferingPrices"]?.DeepClone();
                }
            return Json(info);
        });
        secured.MapPost("productManagement/v1/ottProductOrder", async (HttpContext http) =>
        {
            var items = (await Body(http))?["productOrderItem"] as JsonArray;
            var offerings = ReadNode("GetOttProductInfo")["productOfferings"].AsArray();
            if (items is not { Count: > 0 } || items.Any(i => i["product"].Text("id") == null || !offerings.Any(o => o.Text("id") == i["productOffering"].Text("id"))))
                return BadRequest(http, "productOrderItem with a product and a known offering expected");
            foreach (var item in items)
                state.OttProducts[item["product"].Text("id")] = item["productOffering"].Text("id");
            return Results.Json(new JsonObject());
        });
        secured.MapGet("subscriptionManagement/v1/subscriptions/{subscriptionId}", (HttpContext http, string subscriptionId) =>
            ReadNode("GetSubscriptionStatus") is { } subscription && subscription.Text("subscriptionId") == subscriptionId
                ? Json(subscription)
                : NotFound(http, "Subscription"));
        secured.MapPost("productManagement/v1/products/{productId}/linkNotification/{linkType}", (HttpContext http, string productId, string linkType) =>
            ReadNode("GetOttProductInfo")["products"].AsArray().Any(p => p.Text("id") == productId)
                ? Results.Text("true")
                : NotFound(http, "OTT product"));

        // The fix line's services.
        // The fix line's services with what the customer ordered: a created one installed, a cancelled
        // one disconnected, a modified one with its new attribute values.
        secured.MapGet("customerManagement/v2/fix/vasServices/customerId/{crmId}/serviceId/{serviceId}/serviceInstanceId/{serviceInstanceId}",
            (HttpContext http, string crmId, string serviceId) =>
            {
                if (crmId != backend.FixCrmId)
                    return NotFound(http, "Fix customer");
                var services = ReadNode("GetFixServices" + serviceId) ?? ReadNode("GetFixServices");
                foreach (var service in services.AsArray())
                    if (state.FixOrders.TryGetValue(service.Text("serviceId"), out var order))
                    {
                        service["status"] = order.Action == "CANCEL" ? "DISCONNECTED" : "INSTALLED";
                        foreach (var attribute in service["attributes"]?.AsArray() ?? new JsonArray())
                            if (order.Attributes.TryGetValue(attribute.Text("id"), out var value))
                                attribute["value"] = value;
                    }
                return Json(services);
            });
        secured.MapGet("customerManagement/v1/fix/customer/{crmId}/accountIdFilter/{accountId}/isForMagnumServicesSummary/{isForMagnum}/findCustomerServicesWithAllAddons",
            (HttpContext http, string crmId, string accountId) =>
                crmId == backend.FixCrmId && backend.AccountById(accountId) != null
                    ? Json(ReadNode("GetFixCustomerServicesWithAllAddons"))
                    : NotFound(http, "Fix customer or account"));
        secured.MapPost("customerManagement/v1/fix/manageServices", async (HttpContext http) =>
        {
            var request = await Body(http);
            if (request.Text("customerId") != backend.FixCrmId)
                return NotFound(http, "Fix customer");
            if (string.IsNullOrEmpty(request.Text("serviceId")) || request.Text("serviceAction") is not ("CREATE" or "CANCEL" or "MODIFY"))
                return BadRequest(http, "serviceId and serviceAction expected");
            state.FixOrders[request.Text("serviceId")] = (request.Text("serviceAction"),
                (request["attributeRequest"]?.AsArray() ?? new JsonArray()).Where(a => a.Text("attributeId") != null).ToDictionary(a => a.Text("attributeId"), a => a.Text("attributeValue")));
            var id = backend.NextId();
            return Results.Json(new JsonObject { ["orderNumber"] = $"FO-{id}", ["requestId"] = $"RQ-{id}", ["success"] = true });
        });
    }

    // The parameters of a service with the values that the customer set.
    private static JsonNode Parameters(State state, string msisdn, string serviceId)
    {
        var parameters = ReadNode("GetServiceParameters" + serviceId) ?? ReadNode("GetServiceParameters");
        if (state.Parameters.TryGetValue($"{msisdn}/{serviceId}", out var values))
            foreach (var parameter in parameters.AsArray())
                if (values.TryGetValue(parameter.Text("paramId"), out var value))
                    parameter["paramValue"] = value;
        return parameters;
    }

    private static JsonNode OneTimePackages(string msisdn)
    {
        var packages = ReadNode("GetOneTimePackages");
        foreach (var package in packages["recharges"].AsArray())
            package["msisdn"] = msisdn;
        return packages;
    }

    private static JsonObject Result(string result, string message, long? disposition) => new()
    {
        ["validationResult"] = new JsonObject { ["validationReason"] = new JsonArray() },
        ["result"] = new JsonObject { ["result"] = result, ["message"] = message },
        ["dispositionId"] = disposition,
    };
}
