// Stands in for the operator's web servers, which the phone's hosts entries send here: the chat's site
// (www.telecom.example), whose chat page greets the customer of the session in the app's onlineCookie
// and runs the two chat widgets the app starts: the closer chat (WC.Closer), which hands an id token of
// that session to its onAuthorized callback, and the other one (OPLWidgetStart, OPLWidget), in its chat
// until the app moves it on; and the app's own site (www.telco.example), whose pages each name their
// path, the shop's listing its documents, served as PDF; and the speed test's site (kminek.fireprobe.net), whose
// page the diagnostics open on a mobile network.
using System.Net;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class WebRoutes
{
    public const string Site = "www.telco.example";
    public const string ChatSite = "www.telecom.example";
    public const string SpeedTestSite = "kminek.fireprobe.net";

    // The shop's documents: file name and title.
    static readonly (string Name, string Title)[] ShopDocuments = [("cennik", "Cennik uslug"), ("regulamin", "Regulamin sklepu")];

    public static void Map(RouteGroupBuilder open, Backend backend)
    {
        open.MapGet("chat", (HttpContext http) =>
        {
            // The app's onlineCookie is the web session that the API gave it (session/onlineCookie): <session id>-<random>.
            var sessionId = http.Request.Cookies["onlineCookie"]?.Split('-')[0];
            var user = sessionId == null ? null : backend.Users.Values.FirstOrDefault(u => u.Sessions.Any(s => s.Text("sessionId") == sessionId));
            if (user == null)
                return Page("Czat", "<h1>Czat z konsultantem</h1><p>Dzień dobry! Zaloguj się w aplikacji, aby konsultant widział Twoje konto.</p>", ChatWidgets(null));
            var party = backend.Clients.First(c => c.Id == user.CustomerId).Party;
            var (idToken, _) = backend.Tokens.IssueIdentity(new Grant(user.Login, user.Msisdn, sessionId, "chat", default));
            backend.Log.LogInformation("Chat of session {Session} ({Login})", sessionId, user.Login);
            return Page("Czat", $"<h1>Czat z konsultantem</h1><p>Dzień dobry, {party.Text("firstName")} {party.Text("lastName")} ({user.Msisdn})!</p>",
                ChatWidgets(idToken));
        }).RequireHost(ChatSite);

        open.MapGet("shop/documents/{name}.pdf", (HttpContext http, string name) =>
            ShopDocuments.FirstOrDefault(d => d.Name == name) is { Title: not null } document
                ? BillingRoutes.Pdf($"{document.Name}.pdf", document.Title, $"Stan na {DateTime.Now:yyyy-MM-dd}")
                : NotFound(http, "Document")).RequireHost(Site);

        open.MapGet("{**path}", (string path) =>
        {
            var name = WebUtility.HtmlEncode("/" + path);
            var links = path == "shop" ? "<ul>" + string.Concat(ShopDocuments.Select(d => $"<li><a href=\"/shop/documents/{d.Name}.pdf\">{d.Title} (PDF)</a></li>")) + "</ul>" : "";
            return Page(name, $"<h1>{name}</h1>{links}");
        }).RequireHost(Site);

        open.MapGet("", () => Page("Test prędkości", "<h1>Test prędkości</h1>")).RequireHost(SpeedTestSite);
    }

    // The widgets' script: the closer chat authorizes the session's customer (none without a session)
    // and closes on the app's close; the other widget reports its stage, and its next step ends the chat.
    static string ChatWidgets(string idToken) => $$"""
        var idToken = {{(idToken == null ? "null" : $"'{idToken}'")}};
        window.WC = { Closer: {
          open: function (config, callbacks) { window.WC.Closer.callbacks = callbacks; if (idToken) callbacks.onAuthorized(idToken); },
          close: function () { window.WC.Closer.callbacks.onClose('closed'); } } };
        window.OPLWidgetStart = function (config) {
          var stage = 'chat', onClose = function () {};
          window.OPLWidget = {
            GetCurrentStage: function (callback) { callback({ current: stage }); },
            OnClose: function (callback) { onClose = callback; },
            OnDownload: function (callback) {},
            NextStepChatView: function () { stage = ''; onClose(); } };
        };
        """;

    static IResult Page(string title, string body, string script = null) => Results.Content(
        $"<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>{title}</title>{(script == null ? "" : $"<script>{script}</script>")}</head>\n<body>{body}</body></html>\n",
        "text/html");
}
