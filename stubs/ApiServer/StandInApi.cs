// Stands in for the operator's API servers: the routes that the online client (RalbeFen.Api.Online) calls, with the
// paths, verbs and bodies its request classes use. The customers' data is the demo data (the same
// customer as demo mode) plus the server's own files in Data/ (another customer, an organisation); what the user changes is kept in
// memory for the server's run. Reads and writes need a valid bearer token unless the client calls
// them without one (login, refresh, SMS authorization, registration, password reminder).
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ApiServer;

public static class StandInApi
{
    public const string DefaultUrl = "http://127.0.0.1:5080";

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

        var config = builder.Configuration;
        var backend = new Backend(
            new TokenStore(
                TimeSpan.FromSeconds(config.GetValue("AccessTokenSeconds", 3600)),
                TimeSpan.FromSeconds(config.GetValue("RefreshTokenSeconds", 2592000))),
            config.GetValue("SmsCode", "123456"),
            config.GetValue("SimMsisdn", "510500500"),
            TimeSpan.FromSeconds(config.GetValue("PaymentSeconds", 3)));
        var app = builder.Build();
        backend.Log = app.Logger;

        // Routes the client calls without a bearer token, and routes that need a valid one.
        var open = app.MapGroup("");
        var secured = app.MapGroup("").AddEndpointFilter(async (context, next) =>
        {
            var http = context.HttpContext;
            string header = http.Request.Headers.Authorization;
            var token = header != null && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : null;
            var grant = backend.Tokens.Find(token);
            if (grant == null)
            {
                http.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
                return Error(http, StatusCodes.Status401Unauthorized, "401", "Missing, unknown or expired access token");
            }
            http.Items[nameof(Grant)] = grant;
            // A limited session (SMS authorization on and not yet given) reads, but its changes, the
            // payment methods and the web session need the full scope: 403, on which the app asks
            // for the SMS authorization.
            var path = http.Request.Path.Value;
            if (grant.Scope == "customer-limited" && (!HttpMethods.IsGet(http.Request.Method) && !path.StartsWith("/pushManagement/") && path != "/app/closer/v1/verify" ||
                                                      path.StartsWith("/paymentsManagement/v1/paymentMethods") || path == "/app/oauth/v1/session/onlineCookie"))
                return Error(http, StatusCodes.Status403Forbidden, "403", "The session's scope is limited: authorize it by SMS");
            // The session sees its customer and the accounts of its login or number.
            if ((backend.Current = backend.ClientOf(grant)) == null)
                return NotFound(http, "Customer");
            // The customer services answer 404 to a customer id in the path that is not the customer's.
            if (http.Request.RouteValues["customerId"] is string customerId && !backend.IsCustomer(customerId))
                return NotFound(http, "Customer");
            return await next(context);
        });

        AuthRoutes.Map(open, secured, backend);
        RegistrationRoutes.Map(open, backend);
        CustomerRoutes.Map(open, secured, backend);
        BillingRoutes.Map(secured, backend);
        PaymentRoutes.Map(open, secured, backend);
        ServiceRoutes.Map(secured, backend);
        PrepaidRoutes.Map(secured, backend);
        DocumentRoutes.Map(secured, backend);
        ContactRoutes.Map(open, backend);
        WebRoutes.Map(open, backend);

        app.MapFallback((HttpContext http) => Error(http, StatusCodes.Status404NotFound, "404", "Unknown route"));
        return app;
    }

    /// <summary>The grant of the bearer token of a secured route.</summary>
    public static Grant Grant(this HttpContext http) => (Grant)http.Items[nameof(Grant)];

    /// <summary>An embedded data file: the demo data ("Data.GetCustomer") or the server's own ("Data.Documents.json").</summary>
    public static string ReadData(string name)
    {
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Data." + name);
        return stream == null ? null : new StreamReader(stream).ReadToEnd();
    }

    public static JsonNode ReadNode(string name) => ReadData(name) is { } json ? JsonNode.Parse(json) : null;

    /// <summary>The JSON body of a request; null when it is missing or not JSON.</summary>
    public static async Task<JsonNode> Body(HttpContext http)
    {
        try
        {
            return await JsonNode.ParseAsync(http.Request.Body);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>A value as text: a string unquoted, a number or flag as written.</summary>
    public static string Text(this JsonNode node, string name) => node?[name] is JsonValue value ? value.ToString() : null;

    /// <summary>A time as the services write it.</summary>
    public static string Stamp(this DateTime time) => time.ToString("yyyy-MM-ddTHH:mm:ss");

    public static IResult Json(JsonNode node) => Results.Text(node.ToJsonString(), "application/json");

    // Error body in the shape of the client's Model.Error, which ApiResponseException carries.
    public static IResult Error(HttpContext http, int status, string code, string message, string description = null, object parameters = null) =>
        Results.Json(new
        {
            code,
            message,
            description = description ?? message,
            debugInfoTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            debugInfoUri = http.Request.Path.Value,
            parameters,
        }, statusCode: status);

    public static IResult NotFound(HttpContext http, string what) => Error(http, StatusCodes.Status404NotFound, "404", $"{what} not found");

    public static IResult BadRequest(HttpContext http, string message) => Error(http, StatusCodes.Status400BadRequest, "400", message);
}
