// Stands in for the Java side of the operator's marketing SDK (Com.Telvilin.Sdk), which talks to the
// marketing platform: the client's sign-in with the operator's identity token, its account updates
// and push registration, and the platform's promotions for the app (Data/Promotions.json, the
// offers of the Discover tab and the dashboard). A call runs when it is executed and answers
// through its listeners, as the SDK's calls do.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.Runtime;
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Core.Net;
using Com.Telvilin.Sdk.Promotions.Model.Promotion;
using Java.Interop;

namespace Com.Telvilin.Sdk.Java;

/// <summary>The platform as this app install sees it: the signed-in client and the calls made.</summary>
internal static class Platform
{
    public static bool IsSignedIn { get; set; }
    public static string Uuid { get; set; } = Guid.NewGuid().ToString();
    public static string ExternalId { get; set; }

    /// <summary>What a call does when executed: its data, or a PlatformError.</summary>
    public static readonly ConditionalWeakTable<IJavaPeerable, Func<object>> Calls = new();

    /// <summary>The data behind a model object of the platform (a promotion, an image).</summary>
    public static readonly ConditionalWeakTable<IJavaPeerable, JsonNode> Data = new();

    public static T Call<T>(Func<object> work) where T : class, IJavaPeerable
    {
        var call = JavaSide.NewPeer<T>();
        Calls.Add(call, work);
        return call;
    }

    public static JsonArray Promotions()
    {
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Data.Promotions.json")!;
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
            var promotions = Platform.Promotions()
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
