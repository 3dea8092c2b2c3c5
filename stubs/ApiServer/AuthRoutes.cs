// Stands in for the operator's OAuth server (app/oauth, app/closer): tokens of the e-mail, SMS and
// automatic logins, the authorize step with its SMS codes, identity tokens, sessions, the SMS
// authorization setting, the password reminder and the web session cookie.
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class AuthRoutes
{
    // Error texts that the app reads (QuickLoginService, UserSource, LoginViewModel).
    private const string InvalidGrant = "invalid_grant";

    public static void Map(RouteGroupBuilder open, RouteGroupBuilder secured, Backend backend)
    {
        // Login, refresh, SMS authorization and automatic login: one token path, told apart by
        // grant_type (form body, see AuthRequest).
        open.MapPost("app/oauth/v4/token", async (HttpContext http) =>
        {
            if (!http.Request.HasFormContentType)
                return BadRequest(http, "Form body expected");
            var form = await http.Request.ReadFormAsync();
            string grantType = form["grant_type"];
            switch (grantType)
            {
                case "password":
                    string username = form["username"];
                    // "41" is the invalid-grant code that the app reads from a 401 of the token path.
                    return username != null && backend.Users.TryGetValue(username, out var user) && user.Password == form["password"]
                        ? Results.Json(backend.StartSession(user, null, form["phone_model"],
                            user.SmsAuthorizationStatus == "ENABLED" ? "customer-limited" : "customer-full"))
                        : Error(http, StatusCodes.Status401Unauthorized, "41", "Invalid user credentials");
                case "refresh_token":
                    return backend.Tokens.Refresh(form["refresh_token"]) is { } renewed
                        ? Results.Json(renewed)
                        : Error(http, StatusCodes.Status401Unauthorized, "41", "Invalid or expired refresh token");
                case "password_sms":
                    // The SMS sent by the authorize step of a logged-in session (SendAuthorizationSms).
                    if (!backend.Challenges.TryGetValue(form["state"].ToString(), out var challenge) ||
                        backend.Tokens.Find(challenge.Session) is not { } session)
                        return BadRequest(http, "Unknown or expired state");
                    return backend.CheckSms(challenge, form["code"]) == null
                        ? BadRequest(http, "Invalid code")
                        : Results.Json(backend.Tokens.Issue(session with { Scope = "customer-full" }));
                case "autologin":
                    // A one-time code of the authorize step, or the SMS code of a quick login.
                    string code = form["code"], state = form["state"];
                    var msisdn = backend.Tokens.RedeemCode(code, state);
                    if (msisdn == null && backend.Challenges.TryGetValue(state ?? "", out var sms) && sms.ProcessId == null && sms.Session == null)
                    {
                        if (backend.CheckSms(sms, code) == null)
                            return sms.AttemptsLeft > 0
                                ? Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Invalid code", parameters: Attempts(sms.AttemptsLeft))
                                : Error(http, StatusCodes.Status423Locked, InvalidGrant, "Too many invalid codes", parameters: Blocked());
                        msisdn = sms.Number;
                    }
                    return msisdn == null
                        ? Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Invalid code")
                        : Results.Json(backend.StartSession(null, msisdn, null, "customer-quick"));
                default:
                    return BadRequest(http, $"Unsupported grant_type '{grantType}'");
            }
        });

        // The authorize step: an SMS code for a quick login (MSISDN:number), for a registration
        // (PROCESS_ID:id:registration) or for the SMS authorization of a session (token header),
        // or a one-time login code for an identity token (MSISDN:auto).
        open.MapGet("app/oauth/v5/authorize", (HttpContext http) =>
        {
            var query = http.Request.Query;
            string hint = query["login_hint"], state = query["state"];
            if (query["response_type"] != "code" || string.IsNullOrEmpty(state))
                return BadRequest(http, "response_type=code and state expected");

            if (hint == "MSISDN:auto")
            {
                var grant = backend.Tokens.FindIdentity(query["login_hint_token"]);
                return grant == null
                    ? Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Invalid identity token")
                    : Results.Json(new JsonObject
                    {
                        ["code"] = backend.Tokens.IssueCode(grant.Msisdn, state),
                        ["state"] = state,
                        ["required_action"] = "COMPLETED",
                    });
            }
            if (hint?.StartsWith("MSISDN:") == true)
            {
                var number = hint["MSISDN:".Length..];
                if (!backend.IsMobile(number))
                    return Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "MSISDN is not PTK client.");
                var sms = backend.SendSms(number, state);
                return Results.Json(SmsAnswer(sms));
            }
            if (hint?.StartsWith("PROCESS_ID:") == true && hint.EndsWith(":registration"))
            {
                var processId = hint["PROCESS_ID:".Length..^":registration".Length];
                if (!backend.Processes().TryGetValue(processId, out var process))
                    return Error(http, StatusCodes.Status404NotFound, "60", "Registration process not found", "Not found");
                var sms = backend.SendSms(process.Number, state, processId);
                return Results.Json(SmsAnswer(sms));
            }
            // SMS authorization of a logged-in session: its token comes in the "token" header.
            string header = http.Request.Headers["token"];
            var session = header?.StartsWith("Bearer ") == true ? header[7..] : null;
            var owner = backend.Tokens.Find(session);
            if (owner?.Login == null || query["scope"] != "customer-full")
                return Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "login_hint or a session token expected");
            // The code goes to the customer's SMS authorization number (credentialManagement).
            var authorization = backend.SendSms(backend.Part<CustomerRoutes.State>().SmsAuthorization.Text("phoneNumber"), state, session: session);
            return Results.Json(new JsonObject { ["state"] = authorization.State, ["sms_index"] = authorization.Index });
        });

        // A registration's SMS code (execution SMS_CODE) or a new code (SMS_RETRY).
        open.MapPost("app/oauth/v1/authorize/required-action", async (HttpContext http) =>
        {
            var body = await Body(http);
            string execution = http.Request.Query["execution"], state = http.Request.Query["state"];
            if (body == null || !backend.Challenges.TryGetValue(state ?? "", out var challenge) || challenge.ProcessId == null ||
                challenge.ExecutionId != body.Text("executionId"))
                return Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Unknown state or execution", "Invalid state");
            if (execution == "SMS_RETRY")
            {
                backend.Challenges.TryRemove(challenge.State, out _);
                return Results.Json(SmsAnswer(backend.SendSms(challenge.Number, challenge.State, challenge.ProcessId)));
            }
            if (execution != "SMS_CODE")
                return BadRequest(http, $"Unknown execution '{execution}'");
            if (backend.CheckSms(challenge, body.Text("otpCode")) == null)
                return challenge.AttemptsLeft > 0
                    ? Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Invalid password", "Invalid password", Attempts(challenge.AttemptsLeft))
                    : Error(http, StatusCodes.Status423Locked, InvalidGrant, "Too many invalid codes", "Blocked", Blocked());
            // The process goes on with a new execution id (registerAccount, linkAccount).
            var process = backend.Processes()[challenge.ProcessId];
            process.ExecutionId = TokenStore.NewId(16);
            return Results.Json(new JsonObject
            {
                ["state"] = state,
                ["required_action"] = "COMPLETED",
                ["executionId"] = process.ExecutionId,
                ["numberPhone"] = challenge.Number,
            });
        });

        // The password reminder: an e-mail with a one-time password to a known login.
        open.MapPost("app/oauth/v1/password/sendOTP", async (HttpContext http) =>
        {
            var email = (await Body(http)).Text("email");
            if (string.IsNullOrEmpty(email) || !email.Contains('@'))
                return BadRequest(http, "E-mail expected");
            if (!backend.Users.ContainsKey(email))
                return Error(http, StatusCodes.Status422UnprocessableEntity, "422", "User not found");
            // No e-mail is sent here: a fresh one-time password is only written to the log, and
            // nothing in this route stores it.
            backend.Log.LogInformation("E-mail to {Email}: one-time password {Code}", email, TokenStore.NewId(8));
            return Results.Json(new JsonObject());
        });

        // The identity token of a session (the marketing platform signs the customer in with it).
        open.MapPost("app/oauth/v1/identityToken", async (HttpContext http) =>
        {
            var grant = backend.Tokens.Find((await Body(http)).Text("access_token"));
            return grant == null
                ? Error(http, StatusCodes.Status401Unauthorized, "401", "Missing, unknown or expired access token")
                : IdentityAnswer(backend.Tokens.IssueIdentity(grant));
        });

        // The identity token of the SIM that the mobile network sees (header enrichment).
        open.MapPost("app/oauth/v2/identityToken", (HttpContext http) =>
            backend.IsMobile(backend.SimMsisdn)
                ? IdentityAnswer(backend.Tokens.IssueIdentity(new Grant(null, backend.SimMsisdn, null, "customer-quick", default)))
                : Error(http, StatusCodes.Status400BadRequest, InvalidGrant, "AccessToken in request body or msisdn in header should not be empty"));

        // The chat's joint session: an authorization code for the session of a user token.
        open.MapPost("app/oauth/v1/jointSession", async (HttpContext http) =>
        {
            var body = await Body(http);
            return backend.Tokens.Find(body.Text("user_access_token")) is { } grant && body.Text("sub_client_id") == "CLOSER"
                ? Results.Json(new JsonObject { ["authorization_code"] = backend.Tokens.IssueCode(grant.Msisdn, grant.SessionId) })
                : Error(http, StatusCodes.Status401Unauthorized, InvalidGrant, "Invalid user token");
        });

        secured.MapPost("app/closer/v1/verify", async (HttpContext http) =>
        {
            var body = await Body(http);
            var grant = backend.Tokens.Find(body.Text("user_access_token"));
            return Results.Json(new JsonObject { ["is_connected"] = grant != null && grant.SessionId == http.Grant().SessionId &&
                                                                    backend.Tokens.FindIdentity(body.Text("id_token"))?.SessionId == grant.SessionId });
        });

        secured.MapGet("app/oauth/v2/authInfo", (HttpContext http) =>
        {
            var grant = http.Grant();
            var info = (JsonObject)ReadNode("GetAuthInfo");
            info["customerId"] = backend.CustomerId;
            info["productId"] = "MSISDN:48" + grant.Msisdn;
            info["customerLogin"] = grant.Login;
            info["sessionId"] = grant.SessionId;
            info["scope"] = grant.Scope;
            info["additionalAuthorizationStatus"] = backend.UserOf(grant)?.SmsAuthorizationStatus ?? "DISABLED";
            return Json(info);
        });

        secured.MapGet("app/oauth/v1/offlineSessions/active", (HttpContext http) =>
            backend.UserOf(http.Grant()) is { } user
                ? Json(new JsonArray(user.Sessions.Select(s => (JsonNode)s.DeepClone()).ToArray()))
                : Error(http, StatusCodes.Status403Forbidden, "403", "Sessions of a full login only"));

        secured.MapPost("app/oauth/v1/offlineSessions/deactivate", async (HttpContext http) =>
        {
            var sessionId = (await Body(http)).Text("sessionId");
            var user = backend.UserOf(http.Grant());
            var session = user?.Sessions.FirstOrDefault(s => s.Text("sessionId") == sessionId);
            if (session == null)
                return NotFound(http, "Session");
            user.Sessions.Remove(session);
            backend.Tokens.EndSession(sessionId);
            return Results.Json(new JsonObject());
        });

        secured.MapPost("app/oauth/v1/additionalAuthorization", async (HttpContext http) =>
        {
            var status = (await Body(http)).Text("status");
            if (status != "ENABLED" && status != "DISABLED")
                return BadRequest(http, "status ENABLED or DISABLED expected");
            if (backend.UserOf(http.Grant()) is not { } user)
                return Error(http, StatusCodes.Status403Forbidden, "403", "A full login only");
            user.SmsAuthorizationStatus = status;
            return Results.Json(new JsonObject());
        });

        // The web shop's session cookie for the session of the token (letters, digits and dashes).
        secured.MapGet("app/oauth/v1/session/onlineCookie", (HttpContext http) =>
            Results.Json(new JsonObject { ["onlineCookie"] = $"{http.Grant().SessionId}-{TokenStore.NewId(24)}" }));
    }

    private static JsonObject SmsAnswer(SmsChallenge sms) => new()
    {
        ["state"] = sms.State,
        ["sms_index"] = sms.Index,
        ["numberPhone"] = sms.Number,
        ["executionId"] = sms.ExecutionId,
        ["required_action"] = "SMS_CODE",
    };

    private static IResult IdentityAnswer((string Token, DateTime ExpiresAt) identity) =>
        Results.Json(new JsonObject
        {
            ["identity_token"] = identity.Token,
            ["expiration_date"] = identity.ExpiresAt.ToLocalTime().Stamp(),
        });

    public static Dictionary<string, object> Attempts(int left) => new()
    {
        ["AVAILABLE_ATTEMPTS"] = left,
        ["MAX_INCORRECT_ATTEMPTS"] = Backend.SmsAttempts,
        ["BLOCK_TIME_SECONDS"] = Backend.SmsBlockSeconds,
    };

    public static Dictionary<string, object> Blocked() => new()
    {
        ["BLOCKED_DATE"] = DateTime.Now.AddSeconds(Backend.SmsBlockSeconds).Stamp(),
        ["UNBLOCK_DATE"] = DateTime.Now.AddSeconds(Backend.SmsBlockSeconds).Stamp(),
    };
}
