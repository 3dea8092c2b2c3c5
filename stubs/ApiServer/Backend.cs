// Stands in for the operator's back end behind the API: its customers (the demo customer and the
// server's own: ids, accounts, numbers, products), the e-portal logins, the SMS gateway, and what
// the users change during the server's run (kept in memory).
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace ApiServer;

/// <summary>A customer (its customer record and party) with its billing accounts, those the session sees in Briefs.</summary>
public sealed record Client(JsonObject Customer, JsonObject Party, JsonArray AllBriefs, JsonArray Briefs)
{
    public Client(JsonObject customer, JsonObject party, Backend backend) : this(customer, party, null, null)
    {
        AllBriefs = new JsonArray(backend.AllBriefs.Where(brief =>
            brief.Text("mobileCustomerId") is { } mobile && mobile == Backend.Reference(customer, "MOBILE_CRM_ID") ||
            brief.Text("fixCustomerId") is { } fix && fix == Backend.Reference(customer, "FIX_CRM_ID")).Select(b => b.DeepClone()).ToArray());
        Briefs = AllBriefs;
    }

    public string Id => Customer.Text("id");
    public string GlobalId => Backend.Reference(Customer, "GLOBAL_ID");
}

public sealed class User
{
    public string Login { get; init; }
    public string Password { get; set; }
    /// <summary>The customer whose login it is; null for a login that a number registered, which sees its number's accounts.</summary>
    public string CustomerId { get; init; }
    /// <summary>The number whose product the login shows first (authInfo productId).</summary>
    public string Msisdn { get; init; }
    public string SmsAuthorizationStatus { get; set; } = "DISABLED";
    public List<JsonObject> Sessions { get; } = new();
}

/// <summary>An SMS code sent for a login, an authorization or a registration step.</summary>
public sealed class SmsChallenge
{
    public string State { get; init; }
    public string Number { get; init; }
    public string Code { get; init; }
    public int Index { get; init; }
    /// <summary>The registration process the code verifies.</summary>
    public string ProcessId { get; init; }
    /// <summary>The access token of the session that the code authorizes (SMS authorization).</summary>
    public string Session { get; init; }
    public string ExecutionId { get; set; }
    public int AttemptsLeft { get; set; } = Backend.SmsAttempts;
}

public sealed class Backend
{
    public const int SmsAttempts = 3;
    public const int SmsBlockSeconds = 900;

    private readonly string _smsCode;
    private int _smsIndex;
    private long _nextId = 6000;

    public TokenStore Tokens { get; }
    public ILogger Log { get; set; }
    /// <summary>The number of the SIM that the mobile network sees in the phone (identity by network).</summary>
    public string SimMsisdn { get; }
    /// <summary>How long a payment waits for the payer (bank, BLIK app, card gateway) before it completes.</summary>
    public TimeSpan PaymentTime { get; }

    public ConcurrentDictionary<string, User> Users { get; } = new(StringComparer.OrdinalIgnoreCase);
    public ConcurrentDictionary<string, SmsChallenge> Challenges { get; } = new();

    // The customers: the demo customer (the demo data) and the server's own (Data/Customers.json).
    public List<Client> Clients { get; } = new();
    /// <summary>Every billing account, each a customer's by its mobile or fix CRM id.</summary>
    public JsonArray AllBriefs { get; } = (JsonArray)StandInApi.ReadNode("GetBillingAccountBriefs");
    public JsonArray Products { get; }

    private static readonly AsyncLocal<Client> _current = new();
    /// <summary>The customer and accounts of the request's session (set by the secured routes); null on open routes.</summary>
    public Client Current { get => _current.Value; set => _current.Value = value; }

    // The customer of the request's session.
    public JsonObject Customer => Current.Customer;
    /// <summary>The accounts that the session sees; on an open route, every account.</summary>
    public JsonArray Briefs => Current?.Briefs ?? AllBriefs;
    public string CustomerId => Customer.Text("id");
    public string PartyId => Customer["engagedParty"].Text("id");
    public string PartyType => Customer["engagedParty"].Text("partyType");
    public string MobileCrmId => Reference(Customer, "MOBILE_CRM_ID");
    public string FixCrmId => Reference(Customer, "FIX_CRM_ID");
    public string GlobalId => Reference(Customer, "GLOBAL_ID");
    /// <summary>The numbers of the session's accounts (of every account on an open route), prepaid included.</summary>
    public HashSet<string> Numbers => Briefs.SelectMany(brief => brief["serviceNumbers"].AsArray().Select(n => n.GetValue<string>())).ToHashSet();

    public Backend(TokenStore tokens, string smsCode, string simMsisdn, TimeSpan paymentTime)
    {
        Tokens = tokens;
        _smsCode = smsCode;
        SimMsisdn = simMsisdn;
        PaymentTime = paymentTime;

        // The inventory's contract ids of each product (Data/ProductCharacteristics.json) join the demo products.
        Products = (JsonArray)StandInApi.ReadNode("GetProducts");
        var characteristics = (JsonObject)StandInApi.ReadNode("ProductCharacteristics.json");
        foreach (var product in Products)
            if (characteristics[product.Text("id")] is JsonNode extra)
                product["characteristics"] = extra.DeepClone();

        // The server's own accounts (Data/BillingAccountBriefs.json) follow the demo's.
        foreach (var brief in StandInApi.ReadNode("BillingAccountBriefs.json").AsArray())
            AllBriefs.Add(brief.DeepClone());
        // A number stands in one account: a fix line that a fix account lists is not the convergent account's too.
        var fixLines = AllBriefs.Where(brief => brief.Text("billingAccountType") == "fix")
            .SelectMany(brief => brief["serviceNumbers"].AsArray().Select(n => n.GetValue<string>())).ToHashSet();
        foreach (var numbers in AllBriefs.Where(brief => brief.Text("billingAccountType") == "convergent").Select(brief => brief["serviceNumbers"].AsArray()))
            foreach (var number in numbers.Where(n => fixLines.Contains(n.GetValue<string>())).ToList())
                numbers.Remove(number);

        var authInfo = StandInApi.ReadNode("GetAuthInfo");
        var customer = (JsonObject)StandInApi.ReadNode("GetCustomer");
        var demo = new Client(customer, (JsonObject)StandInApi.ReadNode(
            customer["engagedParty"].Text("partyType") == "ORGANIZATION" ? "GetOrganizationParty" : "GetIndividualParty"), this);
        Clients.Add(demo);
        var login = authInfo.Text("customerLogin");
        var user = new User { Login = login, Password = "Online123", Msisdn = Msisdn(authInfo.Text("productId")), CustomerId = demo.Id };
        user.SmsAuthorizationStatus = authInfo.Text("additionalAuthorizationStatus") ?? "DISABLED";
        // Sessions of the login on other devices.
        foreach (var session in StandInApi.ReadNode("GetSessions").AsArray())
            user.Sessions.Add((JsonObject)session.DeepClone());
        Users[login] = user;
        // The server's own customers, each with its login.
        foreach (var entry in StandInApi.ReadNode("Customers.json").AsArray())
        {
            var client = new Client((JsonObject)entry["customer"].DeepClone(), (JsonObject)entry["party"].DeepClone(), this);
            Clients.Add(client);
            Users[entry.Text("login")] = new User { Login = entry.Text("login"), Password = entry.Text("password"), Msisdn = entry.Text("msisdn"), CustomerId = client.Id };
        }
    }

    public long NextId() => Interlocked.Increment(ref _nextId);

    private readonly ConcurrentDictionary<Type, object> _parts = new();

    /// <summary>The in-memory state of one area of the back end (kept for the server's run), made on first use.</summary>
    public T Part<T>() where T : new() => (T)_parts.GetOrAdd(typeof(T), _ => new T());

    /// <summary>"MSISDN:48510500500" -> "510500500".</summary>
    public static string Msisdn(string productId)
    {
        var number = productId?[(productId.IndexOf(':') + 1)..];
        return number is { Length: 11 } && number.StartsWith("48") ? number[2..] : number;
    }

    public static string Reference(JsonNode customer, string type) =>
        customer["externalReference"].AsArray().FirstOrDefault(r => r.Text("type") == type)?.Text("id");

    /// <summary>The session's customer by its id or global id; on an open route, any customer.</summary>
    public bool IsCustomer(string id) => id != null && (Current == null ? Clients.Any(c => c.Id == id || c.GlobalId == id) : id == CustomerId || id == GlobalId);

    /// <summary>A mobile number of the customer (9 digits), prepaid included.</summary>
    public bool IsMobile(string msisdn) => msisdn != null && Numbers.Contains(msisdn) && msisdn.Length == 9 && msisdn.All(char.IsDigit);

    /// <summary>
    /// The billing account of a path or query (type and id): the account itself, or the mobile or
    /// fix part of a convergent account.
    /// </summary>
    public JsonNode Account(string type, string id) => Briefs.FirstOrDefault(brief =>
        brief.Text("billingAccountId") == id && brief.Text("billingAccountType") == type ||
        type == "mobile" && brief.Text("mobileAccountId") == id ||
        type == "fix" && brief.Text("fixAccountId") == id);

    public JsonNode AccountById(string id) => Briefs.FirstOrDefault(brief =>
        brief.Text("billingAccountId") == id || brief.Text("mobileAccountId") == id || brief.Text("fixAccountId") == id);

    public JsonNode AccountByCode(string code) => Briefs.FirstOrDefault(brief =>
        brief.Text("billingAccountCode") == code || brief.Text("mobileAccountCode") == code);

    public bool IsPrepaid(string msisdn) => Briefs.Any(brief => brief.Text("billingAccountType") == "prepaid" && brief.Text("prepaidMsisdn") == msisdn);

    public JsonNode ProductOf(string number) => Products.FirstOrDefault(product => product.Text("businessId") == number);

    /// <summary>The login whose session a grant is, for a full login; null for a quick login.</summary>
    public User UserOf(Grant grant) => grant.Login != null && Users.TryGetValue(grant.Login, out var user) ? user : null;

    /// <summary>
    /// The customer of a session and the accounts it sees: a login of the customer sees all of
    /// them, a registered number's login and a quick login only the accounts of their number.
    /// </summary>
    public Client ClientOf(Grant grant)
    {
        var user = UserOf(grant);
        var number = user?.Msisdn ?? grant.Msisdn;
        var client = Clients.FirstOrDefault(c => c.Id == user?.CustomerId) ??
                     Clients.FirstOrDefault(c => c.AllBriefs.Any(brief => brief["serviceNumbers"].AsArray().Any(n => n.GetValue<string>() == number)));
        return client == null || user?.CustomerId != null ? client
            : client with { Briefs = new JsonArray(client.AllBriefs.Where(brief => brief["serviceNumbers"].AsArray().Any(n => n.GetValue<string>() == number)).Select(b => b.DeepClone()).ToArray()) };
    }

    /// <summary>Starts a session of a login or a quick login and issues its tokens.</summary>
    public Dictionary<string, string> StartSession(User user, string msisdn, string phoneModel, string scope)
    {
        var sessionId = TokenStore.NewId(16);
        user?.Sessions.Add(new JsonObject
        {
            ["sessionId"] = sessionId,
            ["phoneModel"] = phoneModel ?? "",
            ["lastAccess"] = DateTime.Now.Stamp(),
        });
        return Tokens.Issue(new Grant(user?.Login, msisdn ?? user?.Msisdn, sessionId, scope, default));
    }

    /// <summary>Sends an SMS code to a number (written to the server's log, as the SMS gateway would send it).</summary>
    public SmsChallenge SendSms(string number, string state, string processId = null, string session = null)
    {
        var challenge = new SmsChallenge
        {
            State = state ?? TokenStore.NewId(16),
            Number = number,
            Code = _smsCode,
            Index = Interlocked.Increment(ref _smsIndex),
            ProcessId = processId,
            Session = session,
            ExecutionId = TokenStore.NewId(16),
        };
        Challenges[challenge.State] = challenge;
        Log?.LogInformation("SMS to {Number}: code {Index}: {Code}", number, challenge.Index, challenge.Code);
        return challenge;
    }

    /// <summary>
    /// Checks a code against the challenge of its state: the challenge (used up) when the code is
    /// right; null when it is wrong, counting the attempt.
    /// </summary>
    public SmsChallenge CheckSms(SmsChallenge challenge, string code)
    {
        if (challenge.AttemptsLeft > 0 && code == challenge.Code)
        {
            Challenges.TryRemove(challenge.State, out _);
            return challenge;
        }
        challenge.AttemptsLeft--;
        return null;
    }
}
