// Stands in for the operator's registration portal (app/portal/registration): a number of the
// customer that no login shows yet is registered to a new e-portal login (number, SMS code, e-mail,
// password) or linked to an existing one, which then logs in.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class RegistrationRoutes
{
    public sealed class Process
    {
        public string Id { get; init; }
        public string Number { get; init; }
        /// <summary>Set when the number's SMS code is verified (authorize/required-action).</summary>
        public string ExecutionId { get; set; }
        public int LinkAttemptsLeft { get; set; } = Backend.SmsAttempts;
    }

    public sealed class State
    {
        public ConcurrentDictionary<string, Process> Processes { get; } = new();
    }

    public static ConcurrentDictionary<string, Process> Processes(this Backend backend) => backend.Part<State>().Processes;

    public static void Map(RouteGroupBuilder open, Backend backend)
    {
        open.MapPost("app/portal/registration/v2/calculateScenario", async (HttpContext http) =>
        {
            var id = (await Body(http)).Text("identificationNumber");
            // A number as typed (9 digits, or with 48 or +48 before them), or the product id of a quick login's product.
            id = id is { Length: 12 } && id.StartsWith("+48") ? id[3..] : id is { Length: 11 } && id.StartsWith("48") ? id[2..] : id;
            var number = backend.Products.FirstOrDefault(p => p.Text("id") == id)?.Text("businessId") ?? id;
            if (!backend.IsMobile(number))
                return Error(http, StatusCodes.Status404NotFound, "60", "Number not found", "Not found");
            if (backend.Users.Values.Any(user => user.Msisdn == number))
                return Error(http, StatusCodes.Status409Conflict, "69", "Customer has been registered", "Customer has been registered");
            var process = new Process { Id = TokenStore.NewId(16), Number = number };
            backend.Processes()[process.Id] = process;
            return Results.Json(new JsonObject
            {
                ["scenarioType"] = "REGISTRATION",
                ["accountStatus"] = "INACTIVE_OR_NOT_EXISTS",
                ["invoiceEmail"] = backend.AllBriefs.Where(brief => brief["serviceNumbers"].AsArray().Any(n => n.GetValue<string>() == number))
                    .Select(brief => BillingRoutes.ForAccount("GetBillingAccount", brief)?["billContactMedium"].Text("email")).FirstOrDefault(email => email != null),
                ["registrationProcessId"] = process.Id,
                ["totalSteps"] = 1,
            });
        });

        // "Can't read the SMS": the process goes on with a consultant (chat).
        open.MapPost("app/portal/registration/v1/process/{processId}/recalculateScenario", async (HttpContext http, string processId) =>
        {
            var scenario = (await Body(http)).Text("scenarioType");
            if (!backend.Processes().ContainsKey(processId))
                return Error(http, StatusCodes.Status404NotFound, "60", "Registration process not found", "Not found");
            return scenario != "CONTINUE"
                ? BadRequest(http, $"Unsupported scenarioType '{scenario}'")
                : Results.Json(new JsonObject
                {
                    ["scenarioType"] = "CHAT",
                    ["accountStatus"] = "INACTIVE_OR_NOT_EXISTS",
                    ["registrationProcessId"] = processId,
                    ["chatChannel"] = "registration",
                    ["totalSteps"] = 0,
                });
        });

        open.MapPost("app/portal/registration/v1/accountStatus", async (HttpContext http) =>
        {
            var login = (await Body(http)).Text("login");
            if (Find(http, backend, verified: false) is null)
                return Error(http, StatusCodes.Status403Forbidden, "51", "Unknown registration process");
            return string.IsNullOrEmpty(login)
                ? BadRequest(http, "login expected")
                : Results.Json(new JsonObject { ["accountStatus"] = backend.Users.ContainsKey(login) ? "ACTIVE" : "INACTIVE_OR_NOT_EXISTS" });
        });

        open.MapPost("app/portal/registration/v2/registerAccount", async (HttpContext http) =>
        {
            var body = await Body(http);
            string login = body.Text("login"), password = body.Text("password");
            if (Find(http, backend, verified: true) is not { } process)
                return Error(http, StatusCodes.Status401Unauthorized, "invalid_grant", "The number is not verified");
            if (string.IsNullOrEmpty(login) || !login.Contains('@') || string.IsNullOrEmpty(password))
                return BadRequest(http, "login (e-mail) and password expected");
            if (backend.Users.ContainsKey(login))
                return Error(http, StatusCodes.Status409Conflict, "69", "Login exists", "Customer has been registered");
            backend.Users[login] = new User { Login = login, Password = password, Msisdn = process.Number };
            backend.Log.LogInformation("Registered {Login} for {Number}", login, process.Number);
            return Results.Json(new JsonObject { ["accountCreated"] = true });
        });

        // Links the number to a login (a new one, or an existing one with its password) and logs in.
        open.MapPost("app/portal/registration/v2/linkAccount", async (HttpContext http) =>
        {
            var body = await Body(http);
            string login = body.Text("login"), password = body.Text("password");
            if (Find(http, backend, verified: true) is not { } process)
                return Error(http, StatusCodes.Status401Unauthorized, "invalid_grant", "The number is not verified");
            if (login == null || !backend.Users.TryGetValue(login, out var user) || user.Password != password)
            {
                process.LinkAttemptsLeft--;
                return process.LinkAttemptsLeft > 0
                    ? Error(http, StatusCodes.Status401Unauthorized, "41", "Invalid user credentials", parameters: AuthRoutes.Attempts(process.LinkAttemptsLeft))
                    : Error(http, StatusCodes.Status423Locked, "41", "Too many invalid passwords", parameters: AuthRoutes.Blocked());
            }
            backend.Processes().TryRemove(process.Id, out _);
            var tokens = backend.StartSession(user, process.Number, null, "customer-full");
            return Results.Json(new JsonObject
            {
                ["accessToken"] = tokens["access_token"],
                ["expiresIn"] = tokens["expires_in"],
                ["tokenType"] = tokens["token_type"],
                ["refreshToken"] = tokens["refresh_token"],
                ["refreshTokenExpires"] = tokens["refresh_expires_in"],
            });
        });
    }

    // The process of the RegistrationProcessId header; a verified one also matches the executionId query.
    private static Process Find(HttpContext http, Backend backend, bool verified)
    {
        string id = http.Request.Headers["RegistrationProcessId"];
        if (id == null || !backend.Processes().TryGetValue(id, out var process))
            return null;
        return !verified || process.ExecutionId != null && process.ExecutionId == http.Request.Query["executionId"] ? process : null;
    }
}
