// Stands in for the operator's API servers: the routes that the online client (005) calls to log
// in, refresh the token and read what the first screen after login shows, answered with the demo
// data (the same customer as demo mode) to holders of a valid bearer token.
using System.Reflection;

namespace ApiServer;

public static class StandInApi
{
    public const string DefaultUrl = "http://127.0.0.1:5080";

    // Route (path as 005's request classes build it) -> embedded answer "Data.<Resource>". Where
    // Variant names a route or query value, the answer "<Resource><value>" is used if one exists
    // (value without its "msisdn-"/"ins-" prefix), as demo mode does for those numbers.
    private static readonly (string Route, string Resource, string Variant)[] Reads =
    {
        ("app/oauth/v2/authInfo", "GetAuthInfo", null),
        ("customerManagement/v1/customer/{customerId}", "GetCustomer", null),
        ("partyManagement/v1/individual/{partyId}", "GetIndividualParty", null),
        ("partyManagement/v1/organization/{partyId}", "GetOrganizationParty", null),
        ("billingManagement/v2/billingAccounts/briefs", "GetBillingAccountBriefs", null),
        ("billingManagement/v1/billingAccounts/{type}/{accountId}", "GetBillingAccount", null),
        ("billingManagement/v1/billingAccounts/accountBalanceWithCoverPages/{type}/{accountId}", "GetBillingAccountBalanceWithCoverPages", null),
        ("inventoryManagement/v1/products", "GetProducts", null),
        ("customerManagement/v2/mobile/{msisdn}/contract/devices", "GetContractDevices", "msisdn"),
        ("usageManagement/v1/buckets", "GetBuckets", "publicId"),
        ("usageManagement/v1/usage", "GetUsage", null),
        ("usageManagement/v1/usageStatistics", "GetUsageStatistics", "productPublicId"),
        ("usageManagement/v1/accounts/{type}/{accountId}/currentCosts", "GetAccountCurrentCosts", null),
        ("consentManagement/v1/consents", "GetConsents", null),
        ("consentManagement/v1/consents/byMSISDN/{msisdn}", "GetConsentsByMsisdn", null),
        ("consentManagement/v1/consentSpecs", "GetConsentSpecs", null),
    };

    /// <summary>
    /// Builds the server. A bare number among the arguments is the port; otherwise --urls, else
    /// DefaultUrl. Port 0 takes a free port (see app.Urls after start).
    /// </summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var port = args.FirstOrDefault(arg => int.TryParse(arg, out _));
        if (port != null)
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        else if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls(DefaultUrl);

        var tokens = new TokenStore(
            TimeSpan.FromSeconds(builder.Configuration.GetValue("AccessTokenSeconds", 3600)),
            TimeSpan.FromSeconds(builder.Configuration.GetValue("RefreshTokenSeconds", 2592000)));
        var app = builder.Build();

        // Login, refresh: one token path, told apart by grant_type (form body, see AuthRequest).
        app.MapPost("app/oauth/v4/token", async (HttpContext http) =>
        {
            if (!http.Request.HasFormContentType)
                return Error(http, StatusCodes.Status400BadRequest, "400", "Form body expected");
            var form = await http.Request.ReadFormAsync();
            string grantType = form["grant_type"];
            if (grantType != "password" && grantType != "refresh_token")
                return Error(http, StatusCodes.Status400BadRequest, "400", $"Unsupported grant_type '{grantType}'");

            var answer = grantType == "password"
                ? tokens.Login(form["username"], form["password"])
                : tokens.Refresh(form["refresh_token"]);
            // "41" is the invalid-grant code that the app reads from a 401 of the token path.
            return answer == null
                ? Error(http, StatusCodes.Status401Unauthorized, "41", grantType == "password" ? "Invalid user credentials" : "Invalid or expired refresh token")
                : Results.Json(answer);
        });

        foreach (var (route, resource, variant) in Reads)
        {
            app.MapGet(route, (HttpContext http) =>
            {
                string header = http.Request.Headers.Authorization;
                var token = header != null && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : null;
                if (!tokens.IsValid(token))
                {
                    http.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
                    return Error(http, StatusCodes.Status401Unauthorized, "401", "Missing, unknown or expired access token");
                }

                var key = variant == null ? null : http.Request.RouteValues[variant] as string ?? (string)http.Request.Query[variant];
                key = key?[(key.IndexOf('-') + 1)..];
                var json = ReadData(resource + key) ?? ReadData(resource);
                return json == null
                    ? Error(http, StatusCodes.Status404NotFound, "404", $"No data for {resource}")
                    : Results.Text(json, "application/json");
            });
        }

        app.MapFallback((HttpContext http) => Error(http, StatusCodes.Status404NotFound, "404", "Unknown route"));
        return app;
    }

    private static string ReadData(string name)
    {
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Data." + name);
        return stream == null ? null : new StreamReader(stream).ReadToEnd();
    }

    // Error body in the shape of the client's Model.Error, which ApiResponseException carries.
    private static IResult Error(HttpContext http, int status, string code, string message) =>
        Results.Json(new
        {
            code,
            message,
            debugInfoTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            debugInfoUri = http.Request.Path.Value,
        }, statusCode: status);
}
