// Stands in for the operator's click-to-call page (GlobalSettings.ContactClickToCallUrl), which the
// app's call and call-me-back screens load in a web view: its script API (OPLWCGWE) gives the call
// configuration for the app's arguments and registers a call (POST contact/click2call/call) or a call
// back to a number (POST contact/click2call/callMeBack) with the contact centre.
using System.Globalization;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class ContactRoutes
{
    public static void Map(RouteGroupBuilder open, Backend backend)
    {
        open.MapGet("contact/click2call", (HttpContext http) =>
        {
            if (!DateTime.TryParseExact(http.Request.Query["date"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                return BadRequest(http, "date (yyyyMMdd) expected");
            var token = TokenStore.NewId(16);
            var config = new JsonObject
            {
                ["token"] = token,
                ["cmbConsentText"] = "Zgadzam się na kontakt telefoniczny w sprawie mojego zgłoszenia.",
                ["cmbInformationText"] = "Konsultant oddzwoni w ciągu kilku minut.",
                ["cmbImmediateCountdown"] = 28,
                ["data"] = new JsonObject
                {
                    ["cmbUserData"] = new JsonObject { ["CMBengagementID"] = $"CMB-{token}", ["webSessionId"] = token, ["cmbImmediateTarget"] = "IMMEDIATE" },
                    ["callUserData"] = new JsonObject { ["engagementId"] = $"C2C-{token}" },
                },
            }.ToJsonString();
            var page = $$"""
                <!DOCTYPE html>
                <html><head><meta charset="utf-8"><title>Kontakt</title>
                <script>
                window.OPLWCGWE = {
                  getMobileConfig: function (args, callback) {
                    var config = {{config}};
                    config.data.cmbUserData.personalScenario = (args && args.contactProcessType) || "";
                    config.data.cmbUserData.userIdentificationNumber = (args && (args.msisdn || args.userIdentificationNumber)) || "";
                    callback(config);
                  },
                  registerMobileClick2Call: function (data) { register("click2call/call", data); },
                  registerMobileCallMeBack: function (data) { register("click2call/callMeBack", data); }
                };
                function register(path, data) {
                  fetch(path, { method: "POST", headers: { "Content-Type": "application/json" }, body: JSON.stringify(data) });
                }
                </script></head>
                <body><h1>Zadzwoń do nas lub zamów rozmowę</h1></body></html>
                """;
            return Results.Content(page, "text/html");
        });

        // A call that the page registers before the app dials: its engagement and topic.
        open.MapPost("contact/click2call/call", async (HttpContext http) =>
        {
            var request = await Body(http);
            if (string.IsNullOrEmpty(request.Text("engagementId")) || string.IsNullOrEmpty(request.Text("category")))
                return BadRequest(http, "engagementId and category expected");
            backend.Log.LogInformation("Call on {Category} registered", request.Text("category"));
            return Results.Json(new JsonObject { ["status"] = "REGISTERED" });
        });

        // A call back that the page registers for the customer's number.
        open.MapPost("contact/click2call/callMeBack", async (HttpContext http) =>
        {
            var request = await Body(http);
            var number = request.Text("cmbPhoneNumber");
            if (number is not { Length: 9 } || !number.All(char.IsDigit) || string.IsNullOrEmpty(request.Text("CMBengagementID")))
                return BadRequest(http, "CMBengagementID and cmbPhoneNumber (9 digits) expected");
            backend.Log.LogInformation("Call back to {Number} registered", number);
            return Results.Json(new JsonObject { ["status"] = "REGISTERED" });
        });
    }
}
