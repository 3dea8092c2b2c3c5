// Stands in for the operator's customer services: customer, parties, SIM cards, service credentials,
// SMS authorization number, consultant, contact data and addresses, customer code, consents,
// dispositions and orders, welcome discount, push devices, mobile TV, roaming, contracts and the
// inventory of products. Changes are kept in memory for the server's run.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class CustomerRoutes
{
    public sealed class State
    {
        public JsonObject Contact { get; } = (JsonObject)ReadNode("GetFullContactData");
        public JsonObject SmsAuthorization { get; } = (JsonObject)ReadNode("GetNumberSMSAuthorization");
        public JsonArray CustomerCodes { get; } = (JsonArray)ReadNode("GetCustomerCode");
        public JsonArray Consents { get; } = (JsonArray)ReadNode("GetConsents");
        public JsonArray Credentials { get; } = (JsonArray)ReadNode("GetCredentialForServices");
        public ConcurrentDictionary<long, JsonObject> Dispositions { get; } = new();
        public ConcurrentDictionary<string, JsonObject> PushDevices { get; } = new();
        public ConcurrentDictionary<string, string> MobileTv { get; } = new();
    }

    /// <summary>Records a disposition (the order a change makes) and gives its id.</summary>
    public static long AddDisposition(Backend backend, string type, string description, string parameter)
    {
        var id = backend.NextId();
        var disposition = (JsonObject)ReadNode("GetDetailedMobileDisposition");
        disposition["id"] = id;
        disposition["customerRequestId"] = $"CR-{id}";
        disposition["type"] = new JsonObject { ["dictNameId"] = 2, ["value"] = type, ["description"] = description };
        disposition["createDate"] = DateTime.Now.Stamp();
        disposition["lastModificationDateTime"] = DateTime.Now.Stamp();
        if (disposition["dispParams"] is JsonArray { Count: > 0 } parameters)
            parameters[0]["paramValue"] = parameter;
        backend.Part<State>().Dispositions[id] = disposition;
        return id;
    }

    public static void Map(RouteGroupBuilder open, RouteGroupBuilder secured, Backend backend)
    {
        var state = backend.Part<State>();

        // The {customerId} in the path is never read: any id gets the backend's one customer,
        // though the route names the customer to read.
        secured.MapGet("customerManagement/v1/customer/{customerId}", () => Json(backend.Customer));

        secured.MapGet("partyManagement/v1/individual/{partyId}", (HttpContext http, string partyId) =>
            partyId == backend.PartyId && backend.PartyType == "INDIVIDUAL" ? Json(backend.Current.Party) : NotFound(http, "Individual"));
        secured.MapGet("partyManagement/v1/organization/{partyId}", (HttpContext http, string partyId) =>
            partyId == backend.PartyId && backend.PartyType == "ORGANIZATION" ? Json(backend.Current.Party) : NotFound(http, "Organization"));
        // The customer acts for itself: it has no representatives.
        secured.MapGet("representativeManagement/v1/representative/{representativeId}", (HttpContext http, string representativeId) =>
            NotFound(http, "Representative"));

        secured.MapGet("customerManagement/v1/sim/{msisdn}", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn) ? Json(ForNumber("GetCustomerSim", msisdn)) : NotFound(http, "Number"));
        secured.MapGet("customerManagement/v1/{msisdn}/contract/additionasSimVasForContract", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn) ? Json(ForNumber("GetAdditionalCustomerSims", msisdn)) : NotFound(http, "Number"));
        // The SIM is not matched to the session's customer: any caller gets the single stored SIM
        // when its id matches.
        secured.MapGet("simManagement/v1/sims/{simId}", (HttpContext http, string simId) =>
            ReadNode("GetAdditionalCustomerSimsInfo") is { } sim && sim.Text("sim") == simId ? Json(sim) : NotFound(http, "SIM"));

        secured.MapGet("customerManagement/v1/customer/{crmId}/servicesWithCredentials", (HttpContext http, string crmId) =>
            crmId == backend.FixCrmId || backend.IsCustomer(crmId) ? Json(state.Credentials) : NotFound(http, "Customer"));
        secured.MapPost("diagnosticService/v1/servicePasswordManagement/broadband/password", async (HttpContext http) =>
        {
            var body = await Body(http);
            var credential = state.Credentials.FirstOrDefault(c => c.Text("serviceType") == "NEOSTRADA" && c.Text("userName") == body.Text("username"));
            if (credential == null)
                return NotFound(http, "Service");
            var password = body.Text("password");
            if (string.IsNullOrEmpty(password) || password.Length < 8)
                return Results.Json(new JsonObject { ["success"] = false, ["message"] = "Hasło musi mieć co najmniej 8 znaków." });
            credential["secret"] = password;
            return Json(ReadNode("PostChangeNeostradaPassword"));
        });

        secured.MapGet("credentialManagement/v1/credential/findActiveByCimId", (HttpContext http) =>
            backend.IsCustomer(http.Request.Query["cimId"]) ? Json(state.SmsAuthorization) : NotFound(http, "Customer"));
        secured.MapPost("credentialManagement/v1/changeAuthorizationNumberOm", async (HttpContext http) =>
        {
            var body = await Body(http);
            if (!backend.IsCustomer(body.Text("cimId")))
                return NotFound(http, "Customer");
            var msisdn = body.Text("msisdn");
            if (!backend.IsMobile(msisdn))
                return BadRequest(http, "A number of the customer expected");
            state.SmsAuthorization["phoneNumber"] = msisdn;
            return Results.Json(new JsonObject());
        });

        // The segments and type of the number's customer.
        secured.MapGet("customerManagement/v2/customer/segment/byMSISDN/{msisdn}", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn)
                ? Json(new JsonObject
                {
                    ["customerSegments"] = backend.Customer["segment"]?.DeepClone(),
                    ["customerType"] = backend.PartyType,
                    ["cimId"] = backend.GlobalId,
                })
                : NotFound(http, "Number"));
        // The {customerId} in the path is ignored, and the one consultant file is always returned,
        // whatever customer the path names.
        secured.MapGet("consultantManagement/v2/consultants/byCustomer/{customerId}", () => Json(ReadNode("GetConsultant")));

        // Contact data and addresses.
        secured.MapGet("customerManagement/v1/customer/{customerId}/fullContactData", () => Json(state.Contact));
        secured.MapGet("customerManagement/v1/fix/customer/{fixCustomerId}/findInstallationAddress", (HttpContext http, string fixCustomerId) =>
            fixCustomerId == backend.FixCrmId ? Json(ReadNode("GetInstallationAddresses")) : NotFound(http, "Fix customer"));
        // The {customerId} in the path is not checked, so the change is stored in the single
        // shared contact data for any id.
        secured.MapPut("customerManagement/v1/customer/{customerId}/correspondenceAddress", async (HttpContext http) =>
        {
            var address = (await Body(http))?["address"];
            string city = address.Text("city"), street = address.Text("street"), estate = address.Text("estateNumber"),
                code1 = address.Text("postalCode1"), code2 = address.Text("postalCode2");
            if (new[] { city, street, estate, code1, code2 }.Any(string.IsNullOrWhiteSpace) || code1.Length != 2 || code2.Length != 3)
                return BadRequest(http, "city, street, estateNumber and postal code (00-000) expected");
            state.Contact["preferredCorrespondenceAddress"] = new JsonObject
            {
                ["type"] = "CORRESPONDENCE",
                ["country"] = address.Text("country") ?? "PL",
                ["postcode"] = $"{code1}{code2}",
                ["locality"] = city,
                ["streetType"] = address.Text("streetType"),
                ["streetName"] = street,
                ["streetNr"] = estate,
                ["internalAddress"] = address.Text("apartmentNumber"),
            };
            return Results.Json(new JsonArray());
        });
        secured.MapPut("customerManagement/v1/customer/{customerId}/contactData", async (HttpContext http) =>
        {
            var body = await Body(http);
            string email = body.Text("contactEmail"), phone = body.Text("contactPhone");
            if (string.IsNullOrEmpty(email) && string.IsNullOrEmpty(phone) || email?.Contains('@') == false ||
                phone is { Length: > 0 } && !(phone.Length == 9 && phone.All(char.IsDigit)))
                return BadRequest(http, "contactEmail (e-mail) or contactPhone (9 digits) expected");
            var contact = state.Contact["contactData"];
            if (!string.IsNullOrEmpty(email))
                contact["contactEmail"] = email;
            if (!string.IsNullOrEmpty(phone))
                contact["contactPhone"] = phone;
            return Results.Json(new JsonArray());
        });
        secured.MapPut("customerManagement/v1/customer/{customerId}/contactPolicy", async (HttpContext http) =>
        {
            var policy = (await Body(http)).Text("policyTypeId");
            var method = ((JsonArray)ReadNode("ContactPolicies.json")).FirstOrDefault(p => p.Text("id") == policy);
            if (method == null)
                return BadRequest(http, $"Unknown policyTypeId '{policy}'");
            state.Contact["preferredMethodOfContact"] = method.DeepClone();
            return Results.Text("OK");
        });

        // The customer code (authentication entity).
        secured.MapGet("authenticationManagement/v1/customer/{customerId}/authenticationEntity", () => Json(state.CustomerCodes));
        // The {customerId} in the path is ignored, and the new code joins the one shared list
        // whatever customer the path names.
        secured.MapPost("authenticationManagement/v1/customer/{customerId}/authenticationEntity", async (HttpContext http) =>
        {
            var body = await Body(http);
            if (!IsCustomerCode(body.Text("value")))
                return BadRequest(http, "A code of 4 to 8 digits expected");
            var code = (JsonObject)body.DeepClone();
            code["id"] = state.CustomerCodes.Select(c => (int)c["id"]).DefaultIfEmpty().Max() + 1;
            state.CustomerCodes.Add(code);
            return Json(code);
        });
        // The {customerId} in the path is not checked: only {codeId} picks the code, from the one
        // shared list.
        secured.MapPut("authenticationManagement/v1/customer/{customerId}/authenticationEntity/{codeId}", async (HttpContext http, string codeId) =>
        {
            var body = await Body(http);
            var code = state.CustomerCodes.FirstOrDefault(c => c.Text("id") == codeId);
            if (code == null)
                return NotFound(http, "Customer code");
            if (!IsCustomerCode(body.Text("value")))
                return BadRequest(http, "A code of 4 to 8 digits expected");
            code["value"] = body.Text("value");
            return Json(code);
        });

        // Consents.
        secured.MapGet("consentManagement/v1/consents", (HttpContext http) =>
            backend.IsCustomer(http.Request.Query["customerId"]) ? Json(state.Consents) : NotFound(http, "Customer"));
        secured.MapGet("consentManagement/v1/consents/byMSISDN/{msisdn}", (HttpContext http, string msisdn) =>
            backend.IsMobile(msisdn) ? Json(ReadNode("GetConsentsByMsisdn")) : NotFound(http, "Number"));
        // The consent specs are always the same file, read with no check of who asks.
        secured.MapGet("consentManagement/v1/consentSpecs", () => Json(ReadNode("GetConsentSpecs")));
        // The client saves a new consent without a bearer token: its related customer says whose it is.
        open.MapPost("consentManagement/v1/consents", async (HttpContext http) =>
        {
            var consent = await Body(http) as JsonObject;
            var specId = consent?["consentSpec"].Text("id");
            var value = consent?["consentValue"].Text("value");
            if (consent?["relatedObject"] is not JsonArray related || !related.Any(r => backend.IsCustomer(r.Text("id"))))
                return NotFound(http, "Customer");
            var spec = ((JsonArray)ReadNode("GetConsentSpecs")).FirstOrDefault(s => s.Text("id") == specId) ?? state.Consents.Select(c => c["consentSpec"]).FirstOrDefault(s => s.Text("id") == specId);
            if (spec == null || spec["consentValue"] is JsonArray values && !values.Any(v => v.Text("value") == value))
                return BadRequest(http, "A consentSpec and one of its values expected");
            var saved = (JsonObject)consent.DeepClone();
            saved["_id"] = $"C-{backend.NextId()}";
            saved["consentSpec"] = spec.DeepClone();
            saved["createDateTime"] = DateTime.Now.Stamp();
            saved["modificationDateTime"] = DateTime.Now.Stamp();
            var old = state.Consents.FirstOrDefault(c => c["consentSpec"].Text("id") == specId);
            if (old != null)
                state.Consents.Remove(old);
            state.Consents.Add(saved);
            return Json(saved);
        });
        secured.MapPut("consentManagement/v1/consents/{consentId}", async (HttpContext http, string consentId) =>
        {
            var body = await Body(http);
            var consent = state.Consents.FirstOrDefault(c => c.Text("_id") == consentId);
            if (consent == null)
                return NotFound(http, "Consent");
            var value = body?["consentValue"];
            if (consent["consentSpec"]["consentValue"] is JsonArray values && !values.Any(v => v.Text("value") == value.Text("value")))
                return BadRequest(http, "One of the consent's values expected");
            consent["consentValue"] = value.DeepClone();
            consent["modificationDateTime"] = DateTime.Now.Stamp();
            return Json(consent);
        });

        // Dispositions (the orders that the customer's changes made) and orders to accept.
        secured.MapGet("customerManagement/v1/mobile/customer/{crmId}/dispositions/disposition/{dispositionId}", (HttpContext http, string crmId, long dispositionId) =>
        {
            if (!backend.IsCustomer(crmId) && crmId != backend.MobileCrmId)
                return NotFound(http, "Customer");
            var known = ReadNode("GetDetailedMobileDisposition");
            return state.Dispositions.TryGetValue(dispositionId, out var made) ? Json(made)
                : (long)known["id"] == dispositionId ? Json(known) : NotFound(http, "Disposition");
        });
        // The customer has no orders to accept.
        secured.MapGet("moaaManagement/v1/ordersToAccept", (HttpContext http) =>
            backend.IsCustomer(http.Request.Query["cimId"]) ? Json(new JsonArray()) : NotFound(http, "Customer"));

        // The customer's welcome discount (Data/Discounts.json), else none.
        secured.MapGet("customerManagement/v1/welcomeDiscountDetails", (HttpContext http) =>
            !backend.IsCustomer(http.Request.Query["customerId"]) ? NotFound(http, "Customer")
            : Json(ReadNode("Discounts.json")[http.Request.Query["customerId"].ToString()] ??
                   new JsonObject { ["outputs"] = new JsonObject { ["cimid"] = backend.CustomerId, ["entitled"] = 0, ["status"] = "NoDiscount" } }));

        // Push devices of the session's login.
        secured.MapPost("pushManagement/v1/devices", async (HttpContext http) =>
        {
            var device = await Body(http) as JsonObject;
            var token = device.Text("tokenFCM");
            if (string.IsNullOrEmpty(token))
                return BadRequest(http, "tokenFCM expected");
            if (device.Text("oldTokenFCM") is { } old)
                state.PushDevices.TryRemove(old, out _);
            state.PushDevices[token] = device;
            return Results.Json(new JsonObject());
        });
        secured.MapDelete("pushManagement/v1/devices", (HttpContext http) =>
        {
            string token = http.Request.Query["tokenFCM"], terminal = http.Request.Query["terminalName"], keep = http.Request.Query["excludedTokenFCM"];
            var removed = state.PushDevices.Where(d => d.Key == token || terminal != null && d.Value.Text("terminalName") == terminal && d.Key != keep)
                .Select(d => d.Key).ToList();
            foreach (var key in removed)
                state.PushDevices.TryRemove(key, out _);
            return token == null && terminal == null ? BadRequest(http, "tokenFCM or terminalName expected") : Results.Json(new JsonObject());
        });

        // Mobile TV of the account's numbers.
        secured.MapPost("customerManagement/v1/otvServiceManagement/otvServices/register", async (HttpContext http) =>
        {
            var body = await Body(http);
            var msisdn = body.Text("msisdn");
            if (!backend.IsCustomer(body.Text("cimId")) || !backend.IsMobile(msisdn))
                return NotFound(http, "Customer or number");
            state.MobileTv[msisdn] = "REGISTERED";
            return Results.Json(new JsonObject());
        });
        secured.MapGet("customerManagement/v1/otvServiceManagement/otvServices", (HttpContext http) =>
        {
            var account = backend.AccountById(http.Request.Query["accountId"]);
            if (!backend.IsCustomer(http.Request.Query["cimId"]) || account == null)
                return NotFound(http, "Customer or account");
            var tv = new JsonArray();
            foreach (var number in account["serviceNumbers"].AsArray().Select(n => n.GetValue<string>()).Where(backend.IsMobile))
                if (ServiceRoutes.IsActive(backend, number, "6535") || state.MobileTv.ContainsKey(number))
                    tv.Add(new JsonObject
                    {
                        ["msisdn"] = number,
                        ["status"] = state.MobileTv.GetValueOrDefault(number, "NOT_REGISTERED"),
                        ["login"] = state.MobileTv.ContainsKey(number) ? number : null,
                        ["pin"] = state.MobileTv.ContainsKey(number) ? number[^4..] : null,
                    });
            return Json(tv);
        });

        // The network the session's number is in.
        secured.MapGet("diagnosticService/v1/roamingManagement/roamingParameters", (HttpContext http) =>
            ReadNode("Roaming.json")[http.Grant().Msisdn ?? ""] is { } roaming ? Json(roaming) : NotFound(http, "Number"));

        // The contract of a number: its own number, its type (prepaid, else the main billing subscription,
        // which the app reads as a postpaid contract) and the contract id of its product.
        secured.MapGet("contractManagement/v1/contracts/baseAttributes", (HttpContext http) =>
        {
            string msisdn = http.Request.Query["msisdn"];
            if (!backend.IsMobile(msisdn))
                return NotFound(http, "Contract");
            var contract = ReadNode("GetBasicUserContractInfo");
            contract["msisdn"] = msisdn;
            contract["contractType"] = backend.IsPrepaid(msisdn) ? "prepaid" : "mainBillingSubscription";
            contract["contractId"] = backend.ProductOf(msisdn)?["characteristics"]?.AsArray().FirstOrDefault(c => c.Text("name") == "auxContractId")?.Text("value");
            return Json(contract);
        });
        secured.MapGet("customerManagement/v2/mobile/{msisdn}/contract/devices", (HttpContext http, string msisdn) =>
            backend.Numbers.Contains(msisdn) ? Json(ForNumber("GetContractDevices", msisdn)) : NotFound(http, "Number"));

        // The products of an account: those whose number the account lists.
        secured.MapGet("inventoryManagement/v1/products", (HttpContext http) =>
        {
            var account = backend.Account(http.Request.Query["billingAccountType"], http.Request.Query["billingAccountId"]);
            if (account == null)
                return NotFound(http, "Billing account");
            var numbers = account["serviceNumbers"].AsArray().Select(n => n.GetValue<string>()).ToHashSet();
            return Json(new JsonArray(backend.Products.Where(p => numbers.Contains(p.Text("businessId"))).Select(p => p.DeepClone()).ToArray()));
        });
    }

    /// <summary>The data file of a number ("GetCustomerSim510600600"), else the customer's file for its numbers.</summary>
    public static JsonNode ForNumber(string resource, string number) => ReadNode(resource + number) ?? ReadNode(resource);

    private static bool IsCustomerCode(string value) => value is { Length: >= 4 and <= 8 } && value.All(char.IsDigit);
}
