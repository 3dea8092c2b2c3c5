// Stands in for the Java side of the operator's marketing SDK (Com.Telvilin.Sdk), which talks to the
// marketing platform: the SDK's start (Telvilin.Builder) and settings, the client's sign-in with the
// operator's identity token, its account updates and push registration, the platform's promotions
// for the app (Data/Promotions.json, the offers of the Discover tab and the dashboard), its content
// documents (Data/Documents.json) and the push payloads it sends. A call runs when it is executed
// and answers through its listeners, as the SDK's calls do.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Model;
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Core.Net;
using Com.Telvilin.Sdk.Core.Settings;
using Com.Telvilin.Sdk.Promotions.Model.Promotion;
using Java.Interop;

namespace Com.Telvilin.Sdk.Java;

/// <summary>The platform as this app install sees it: the signed-in client and the calls made.</summary>
internal static class Platform
{
    // All of it lives in the app's process: the process's end takes it.
    static Platform() => JavaSide.ProcessEnded += () => { IsSignedIn = false; Uuid = Guid.NewGuid().ToString(); ExternalId = null; ApiKey = null; };

    public static bool IsSignedIn { get; set; }
    public static string Uuid { get; set; } = Guid.NewGuid().ToString();
    public static string ExternalId { get; set; }

    /// <summary>What a call does when executed: its data, or a PlatformError.</summary>
    public static readonly ConditionalWeakTable<IJavaPeerable, Func<object>> Calls = new();

    /// <summary>The data behind a model object of the platform (a promotion, an image).</summary>
    public static readonly ConditionalWeakTable<IJavaPeerable, JsonNode> Data = new();

    /// <summary>The app's API key, from the SDK's start (Telvilin.Builder.build).</summary>
    public static string ApiKey { get; set; }

    // The platform answers the calls of an app that started the SDK with its API key.
    public static T Call<T>(Func<object> work) where T : class, IJavaPeerable
    {
        var call = JavaSide.NewPeer<T>();
        Calls.Add(call, () => ApiKey != null ? work() : throw new PlatformError("SDK is not initialized"));
        return call;
    }

    /// <summary>A data file of the platform (Data/...).</summary>
    public static JsonArray Load(string file)
    {
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Data." + file)!;
        return (JsonArray)JsonNode.Parse(stream)!;
    }
}

internal sealed class PlatformError : Exception
{
    public PlatformError(string message) : base(message) { }
}

[JavaClass("com/telvilin/sdk/client/Client")]
internal sealed class ClientClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        switch (member[..member.IndexOf('(')])
        {
            case "isSignedIn.":
                result = Platform.IsSignedIn;
                return true;
            case "getUuid.":
                result = Platform.Uuid;
                return true;
            case "regenerateUuid.":
                Platform.Uuid = args.Length > 0 && args[0] is string uuid ? uuid : Guid.NewGuid().ToString();
                result = true;
                return true;
            case "signOut.":
                Platform.IsSignedIn = false;
                Platform.ExternalId = null;
                return true;
            case "authenticate.":
                // The operator's identity token (OAuth provider) and the customer's id as the external id.
                var token = args[0] as string;
                var externalId = args[4] as string;
                result = Platform.Call<BasicApiCall>(() =>
                {
                    if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(externalId))
                        throw new PlatformError("Identity token and external id expected");
                    if (Platform.ExternalId != null && Platform.ExternalId != externalId)
                        throw new PlatformError("Client with given details is already recognized by different externalId");
                    Platform.IsSignedIn = true;
                    Platform.ExternalId = externalId;
                    return null;
                });
                return true;
            case "updateAccount.":
                result = Platform.Call<BasicApiCall>(() => Platform.IsSignedIn ? null : throw new PlatformError("Client is not signed in"));
                return true;
            case "registerForPush.":
                var firebaseToken = args[0] as string;
                result = Platform.Call<BasicApiCall>(() => string.IsNullOrEmpty(firebaseToken) ? throw new PlatformError("Push token expected") : null);
                return true;
            default:
                return false;
        }
    }
}

[JavaClass("com/telvilin/sdk/core/net/BasicApiCall")]
internal sealed class ApiCallClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result) =>
        Execute(member, self, args, out result, _ => (args[0] as IActionListener)?.OnAction());

    // A call runs its work on execute: a failure goes to the error listener (the second argument),
    // the outcome to the success one.
    public static bool Execute(string member, IJavaPeerable self, object[] args, out object result, Action<object> succeeded)
    {
        result = null;
        if (member.StartsWith("cancel."))
            return true;
        if (!member.StartsWith("execute.") || self == null || !Platform.Calls.TryGetValue(self, out var work))
            return false;
        object outcome;
        try
        {
            outcome = work();
        }
        catch (PlatformError error)
        {
            (args[1] as IDataActionListener)?.OnDataAction(new global::Java.Lang.String(error.Message));
            return true;
        }
        succeeded(outcome);
        return true;
    }
}

[JavaClass("com/telvilin/sdk/core/net/BasicDataApiCall")]
internal sealed class DataApiCallClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result) =>
        ApiCallClass.Execute(member, self, args, out result, data => (args[0] as IDataActionListener)?.OnDataAction((global::Java.Lang.Object)data));
}

[JavaClass("com/telvilin/sdk/promotions/Promotions")]
internal sealed class PromotionsClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (!member.StartsWith("getPromotions."))
            return false;
        // The query's types filter the promotions; the platform sorts them by priority, highest first.
        var query = args.Length > 0 ? args[0] as PromotionsApiQuery : null;
        result = Platform.Call<BasicDataApiCall>(() =>
        {
            var types = query?.Types?.OfType<PromotionType>().Select(PromotionTypeClass.Name).Where(t => t != null).ToHashSet();
            var promotions = Platform.Load("Promotions.json")
                .Where(p => types == null || types.Count == 0 || types.Contains(p!["type"]?.GetValue<string>() ?? "GENERAL"))
                .OrderByDescending(p => (int?)p!["priority"] ?? 0)
                .Take(query?.Limit > 0 ? query.Limit : int.MaxValue)
                .Select(p => Model<Promotion>(p!))
                .ToList();
            var response = JavaSide.NewPeer<PromotionResponse>();
            PromotionResponseClass.Lists.Add(response, promotions);
            return response;
        });
        return true;
    }

    public static T Model<T>(JsonNode data) where T : class, IJavaPeerable
    {
        var model = JavaSide.NewPeer<T>();
        Platform.Data.Add(model, data);
        return model;
    }
}

[JavaClass("com/telvilin/sdk/promotions/model/promotion/PromotionResponse")]
internal sealed class PromotionResponseClass : IJavaClass
{
    public static readonly ConditionalWeakTable<IJavaPeerable, List<Promotion>> Lists = new();

    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (!member.StartsWith("getPromotions.") || self == null || !Lists.TryGetValue(self, out var promotions))
            return false;
        result = promotions;
        return true;
    }
}

[JavaClass("com/telvilin/sdk/promotions/model/promotion/Promotion")]
internal sealed class PromotionClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (self == null || !Platform.Data.TryGetValue(self, out var data))
            return false;
        switch (member[..member.IndexOf('(')])
        {
            case "getUuid.": result = data["uuid"]?.GetValue<string>(); return true;
            case "getCode.": result = data["code"]?.GetValue<string>(); return true;
            case "getName.": result = data["name"]?.GetValue<string>(); return true;
            case "getDescription.": result = data["description"]?.GetValue<string>(); return true;
            case "getPriority.": result = (int?)data["priority"] ?? 0; return true;
            case "getType.": result = PromotionTypeClass.Of(data["type"]?.GetValue<string>()); return true;
            // The promotion's params as the raw JSON text.
            case "getParams.": result = data["params"]?.ToJsonString(); return true;
            case "getImages.":
                result = (data["images"]?.AsArray() ?? new JsonArray()).Select(i => PromotionsClass.Model<PromotionImage>(i!)).ToList();
                return true;
            default:
                return false;
        }
    }
}

[JavaClass("com/telvilin/sdk/promotions/model/promotion/PromotionImage")]
internal sealed class PromotionImageClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (self == null || !Platform.Data.TryGetValue(self, out var data))
            return false;
        if (member.StartsWith("getUrl."))
            result = data["url"]?.GetValue<string>();
        else if (member.StartsWith("getType."))
            result = PromotionsClass.Model<PromotionImageType>(data["type"] ?? "image");
        else
            return false;
        return true;
    }
}

[JavaClass("com/telvilin/sdk/promotions/model/promotion/PromotionImageType")]
internal sealed class PromotionImageTypeClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (!member.StartsWith("getApiName.") || self == null || !Platform.Data.TryGetValue(self, out var data))
            return false;
        result = data.GetValue<string>();
        return true;
    }
}

/// <summary>The promotion types GENERAL and CUSTOM: the class's constants, set when the SDK loads.</summary>
[JavaClass("com/telvilin/sdk/promotions/model/promotion/PromotionType")]
internal sealed class PromotionTypeClass : IJavaClass
{
    private static readonly Dictionary<string, PromotionType> Types = new();

    public PromotionTypeClass()
    {
        foreach (var name in new[] { "GENERAL", "CUSTOM" })
        {
            var type = JavaSide.NewPeer<PromotionType>();
            Types[name] = type;
            type.JniPeerMembers.StaticFields.SetValue($"{name}.Lcom/telvilin/sdk/promotions/model/promotion/PromotionType;", type);
        }
    }

    public static PromotionType Of(string name) => Types.GetValueOrDefault(name ?? "GENERAL") ?? Types["GENERAL"];

    public static string Name(PromotionType type) => Types.FirstOrDefault(t => ReferenceEquals(t.Value, type)).Key;

    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        return false;
    }
}

/// <summary>The SDK's start: with(application, apiKey, appName) makes a builder, its options return it, build starts the SDK.</summary>
[JavaClass("com/telvilin/sdk/core/Telvilin$Builder")]
internal sealed class BuilderClass : IJavaClass
{
    static readonly ConditionalWeakTable<IJavaPeerable, string> Keys = new();

    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (member.StartsWith("with."))
        {
            var builder = JavaSide.NewPeer<Core.Telvilin.Builder>();
            Keys.Add(builder, args[1] as string);
            result = builder;
        }
        else if (member.StartsWith("build."))
            Platform.ApiKey = Keys.TryGetValue(self, out var apiKey) ? apiKey : null;
        // The push registration listener and the notification channels: options of the SDK's own pushes.
        else if (member.EndsWith(")Lcom/telvilin/sdk/core/Telvilin$Builder;"))
            result = self;
        else
            return false;
        return true;
    }
}

/// <summary>The SDK's settings: one instance, holding the settings that its constructor makes.</summary>
[JavaClass("com/telvilin/sdk/core/settings/Settings")]
internal sealed class SettingsClass : IJavaClass
{
    static readonly Lazy<Settings> Instance = new(() =>
    {
        var settings = JavaSide.NewPeer<Settings>();
        settings.Injector = new InjectorSettings();
        settings.Notifications = new NotificationSettings();
        settings.Tracker = new TrackerSettings { AutoTracking = new AutoTrackingSettings() };
        return settings;
    });

    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = member.StartsWith("getInstance.") ? Instance.Value : null;
        return result != null;
    }
}

[JavaClass("com/telvilin/sdk/content/Content")]
internal sealed class ContentClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (!member.StartsWith("getDocument."))
            return false;
        var slug = args[0] as string;
        result = Platform.Call<BasicDataApiCall>(() => Document.Of(
            Platform.Load("Documents.json").FirstOrDefault(d => d!["slug"]?.GetValue<string>() == slug)
            ?? throw new PlatformError($"Document not found: {slug}")));
        return true;
    }
}

/// <summary>A document of the platform's content as the SDK hands it over: its fields, which Gson writes out.</summary>
internal sealed class Document : BaseModel
{
    Document(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string Uuid { get; private set; }
    public string Slug { get; private set; }
    public string Schema { get; private set; }
    public object Content { get; private set; }

    public static Document Of(JsonNode data)
    {
        var document = JavaSide.NewPeer<Document>();
        document.Uuid = data["uuid"]?.GetValue<string>();
        document.Slug = data["slug"]?.GetValue<string>();
        document.Schema = data["schema"]?.GetValue<string>();
        document.Content = Plain(data["content"]);
        return document;
    }

    // A JSON value as the Java side holds it: maps, lists, strings, numbers and booleans.
    static object Plain(JsonNode node) => node switch
    {
        JsonObject o => o.ToDictionary(p => p.Key, p => Plain(p.Value)),
        JsonArray a => a.Select(Plain).ToList(),
        JsonValue v when v.TryGetValue(out string text) => text,
        JsonValue v when v.TryGetValue(out bool flag) => flag,
        JsonValue v when v.TryGetValue(out long number) => number,
        JsonValue v => v.GetValue<double>(),
        _ => null,
    };
}

/// <summary>The SDK's pushes: a payload that is not encrypted (the platform here sends none encrypted) comes back as it is.</summary>
[JavaClass("com/telvilin/sdk/injector/Injector")]
internal sealed class InjectorClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = null;
        if (!member.StartsWith("decryptPushPayload.") || args[0] is not IDictionary<string, string> payload)
            return false;
        result = new Dictionary<string, string>(payload);
        return true;
    }
}

/// <summary>An analytics event's parameters: each add returns the builder, build makes the parameters.</summary>
[JavaClass("com/telvilin/sdk/event/TrackerParams$Builder")]
internal sealed class TrackerParamsBuilderClass : IJavaClass
{
    public bool TryInvoke(string member, IJavaPeerable self, object[] args, out object result)
    {
        result = member.StartsWith("add") ? self : member.StartsWith("build.") ? JavaSide.NewPeer<Com.Telvilin.Sdk.Event.TrackerParams>() : null;
        return result != null;
    }
}
