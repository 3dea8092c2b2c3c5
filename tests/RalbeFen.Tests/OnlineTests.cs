/*
 * Runs the app against a local ASP.NET Core server. Through xUnit's IAsyncLifetime, the server
 * starts before each test and stops after it, bound to GlobalSettings.ApiHost. Tests either drive
 * screens through PhoneWithApp or call services and the API client resolved from the IoC
 * container. Run starts a service call through Finger and then blocks for its result. Where a test
 * needs proof that the server handled a request, it adds a ServerLog provider to the server's
 * logger factory and searches the formatted lines. Task.Delay inside Finger gives reloads started
 * by the app time to finish.
 */
using System.Net;
using Android.Webkit;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MvvmCross;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.SignedDocuments;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.AuthorizationBySms;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Diagnostics;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Documents;
using RalbeFen.Core.ViewModel.Documents.Items;
using RalbeFen.Core.ViewModel.Extension;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using RalbeFen.Droid;
using RalbeFen.Droid.Controls.Tab;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Online mode: a freshly installed app against the API server stand-in, started on the app's URL setting (GlobalSettings.ApiHost),
/// which also serves the operator's web pages (the phone's hosts entries), for demo mode too.</summary>
public class OnlineTests : IAsyncLifetime
{
    /// <summary>
    /// Set in InitializeAsync and stopped in DisposeAsync; tests also reach its Services to add a
    /// log provider.
    /// </summary>
    private WebApplication _server;

    public async Task InitializeAsync()
    {
        // The urls argument binds the server to the same address the app calls, so requests reach
        // this server.
        _server = ApiServer.StandInApi.Create(new[] { "--urls", GlobalSettings.ApiHost });
        await _server.StartAsync();
    }

    public Task DisposeAsync() => _server.StopAsync();

    /// <summary>The app's work, run as the finger starts it (the app's main looper turning), and its result.</summary>
    private static T Run<T>(PhoneWithApp app, Func<Task<T>> work)
    {
        // Finger starts the work and returns with the task captured; GetResult then waits on the
        // test thread and rethrows a failure as the original exception rather than an
        // AggregateException.
        Task<T> task = null;
        app.Finger(() => task = work());
        return task.GetAwaiter().GetResult();
    }

    /// <summary>What the server logs, as its console shows it.</summary>
    private sealed class ServerLog : List<string>, ILoggerProvider, ILogger
    {
        /// <summary>
        /// The same object serves as the logger for every category, so all server messages land in
        /// one list.
        /// </summary>
        public ILogger CreateLogger(string category) => this;
        public IDisposable BeginScope<TState>(TState state) => null;
        public bool IsEnabled(LogLevel level) => true;
        /// <summary>
        /// Requests can log from several threads, so adding is locked on the list, and tests lock
        /// the same object before reading it.
        /// </summary>
        public void Log<TState>(LogLevel level, EventId id, TState state, Exception error, Func<TState, Exception, string> format) { lock (this) Add(format(state, error)); }
        public void Dispose() { }
    }

    [Fact]
    public async Task Online_TokenReadsAndRefreshAgainstTheServer()
    {
        // The app's IoC gives the client; the client's calls need no main looper.
        var context = SynchronizationContext.Current;
        // Restoring the saved context undoes any context the app's construction installed, so the
        // awaits below resume on the test's own context.
        new PhoneWithApp();
        SynchronizationContext.SetSynchronizationContext(context);
        var client = Mvx.IoCProvider.Resolve<IOnlineApiClient>();
        // A wrong password surfaces as an ApiResponseException whose Error is 401 Unauthorized.
        var refused = await Assert.ThrowsAsync<ApiResponseException>(() => client.Auth.Login("demo@example.com", "bad", "phone", CancellationToken.None));
        Assert.Equal(HttpStatusCode.Unauthorized, refused.Error);

        var tokens = (await client.Auth.Login("demo@example.com", "Online123", "phone", CancellationToken.None)).Data;
        // Every later call sends this access token until SetToken is called again.
        client.SetToken(tokens.AccessToken);
        Assert.Equal("1000123", (await client.Customer.GetCustomer("1000123", CancellationToken.None)).Data.Id);

        client.SetToken("expired");
        // A read already made is answered from the cache; one that must go to the server is refused.
        Assert.Equal("1000123", (await client.Customer.GetCustomer("1000123", CancellationToken.None)).Data.Id);
        var expired = await Assert.ThrowsAsync<ApiResponseException>(() =>
            client.Usage.GetBuckets("510500500", false, DataStrategy.NoCache, CancellationToken.None));
        Assert.Equal(HttpStatusCode.Unauthorized, expired.Error);

        // The refresh token obtained at login buys a new access token, after which the same
        // uncached read succeeds.
        var renewed = (await client.Auth.RefreshToken(tokens.RefreshToken, CancellationToken.None)).Data;
        client.SetToken(renewed.AccessToken);
        Assert.NotEmpty((await client.Usage.GetBuckets("510500500", false, DataStrategy.NoCache, CancellationToken.None)).Data);
    }

    [Fact]
    public void Online_ALimitedSessionPaysAnInvoiceAfterTheSmsCode()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("SettingsCommand", app.InnerViewModel);
        app.Tap("SecurityCommand", app.InnerViewModel);
        // The second security entry leads to the authorization status setting that the next tap
        // changes.
        app.Tap("Command", ((SecurityViewModel)app.ScreenViewModel).SecurityList[1]);
        app.Tap("ChangeAuthorizationStatusCommand");

        // A new login's session is limited: the payment methods' read is refused until the SMS code is given.
        app = new PhoneWithApp();
        main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("PaymentsCommand", app.InnerViewModel);
        // Paying online reads the payment methods, which the limited session triggers an SMS
        // authorization for.
        app.Tap("PayOnlineCommand", Assert.IsType<PaymentsUnpaidViewModel>(app.InnerViewModel));
        // Once the six-digit code is sent, the payment continues to its summary screen.
        Assert.IsType<AuthorizationBySmsViewModel>(app.ScreenViewModel).AuthorizationCode = "123456";
        app.Tap("SendCommand");
        Assert.IsType<PaymentSummaryViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Online_APostpaidQuickLoginOpensTheQuickProductDashboard()
    {
        var app = new PhoneWithApp();
        app.QuickLoginToQuickMainScreen("510600600");

        // Quick login with this number hosts the quick product dashboard rather than a prepaid
        // one.
        Assert.IsType<QuickProductDashboardViewModel>(app.InnerViewModel);
    }

    [Fact]
    public void Online_DocumentsListedForTheCustomerAndTheChosenProduct()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        var documents = Mvx.IoCProvider.Resolve<ISignedDocumentsService>();

        var care = Run(app, () => documents.GetCustomerCareSignedDocumentsItems(main)).OfType<SignedDocumentItem>().ToList();
        // The customer-care list must hold three signed document items; other kinds of list items
        // are filtered out by OfType.
        Assert.Equal(3, care.Count);
        var contract = Run(app, () => documents.GetContractDocumentsListItems("PR-2", main)).OfType<SignedDocumentItem>().ToList();
        // Sorting and then reversing compares the barcodes in descending order, so the server's
        // own order does not matter: the one ending 108 comes before the one ending 107.
        Assert.Equal(new[] { "DS2025060100108", "DS2025060100107" }, contract.Select(d => d.Barcode).Order().Reverse());
    }

    [Fact]
    public void Online_LeavingTheSortOptionsWithBackKeepsTheDocumentsInTheirOrder()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("SettingsCommand", app.InnerViewModel);
        app.Tap("DocumentsCommand", app.InnerViewModel);
        app.Tap("Command", ((DocumentsSettingsViewModel)app.ScreenViewModel).DocumentsItemsList[1]);
        var documents = Assert.IsType<OtherDocumentsViewModel>(app.ScreenViewModel);
        // A snapshot of the order shown before the sort options are opened.
        var shown = documents.Items.ToList();
        Task sorting = null;
        // The command's task is kept but not awaited, because it stays pending while the sort
        // screen is open.
        app.Finger(() => { sorting = documents.ShowSortOptionsCommand.ExecuteAsync(); return Task.CompletedTask; });
        Assert.IsType<DocumentsSortViewModel>(app.ScreenViewModel);

        app.Back();

        Assert.Same(documents, app.ScreenViewModel);
        // Back must have completed the sort command; GetResult would block here if it were still
        // pending, or rethrow if it had failed.
        sorting.GetAwaiter().GetResult();
        // The item sequence is compared element by element, so leaving with Back must not reorder
        // the documents.
        Assert.Equal(shown, documents.Items);
    }

    [Fact]
    public void Online_PaymentHistoryShown()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");

        var history = Run(app, () => Mvx.IoCProvider.Resolve<IInvoicesService>().GetPaymentHistory(main));

        Assert.Equal(3, history.Count);
        // No payment may show the placeholder "-" as its entry date.
        Assert.All(history, payment => Assert.NotEqual("-", payment.EntryDate));
    }

    [Fact]
    public void Online_DiscoverListsTheSdkOffersInItsTabsAndAnOffersCallMeBackRegisters()
    {
        var log = new ServerLog();
        // The log is attached before the app runs, so it catches the call-back registration made
        // later.
        _server.Services.GetRequiredService<ILoggerFactory>().AddProvider(log);
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        // The partner consent withdrawn in the settings: Discover asks for it in place of the partner offer.
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("SettingsCommand", app.InnerViewModel);
        app.Tap("AssentsCommand", app.InnerViewModel);
        ((ConsentItem)((ConsentsViewModel)app.ScreenViewModel).Consents[3]).ChangeAssentCommand.Execute(false);
        app.Tap("SaveCommand");
        app.Tap("FirstButtonCommand");
        app.Back();
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(DiscoverViewModel)));
        // Single() requires exactly one partner consent prompt among the offer sections.
        var prompt = Assert.IsType<DiscoverTabViewModel>(app.InnerViewModel).OfferItemsCollection.OfferSections.OfType<PartnerConsentViewModel>().Single();
        // Given from there, the reloaded tab shows the partner offer and no prompt.
        app.Tap("Command", prompt);
        ((ConsentItem)((ConsentsViewModel)app.ScreenViewModel).Consents[1]).ChangeAssentCommand.Execute(true);
        app.Tap("SaveCommand");
        // The delay gives the reloaded tab time to fetch the offers before the checks below.
        app.Finger(() => Task.Delay(2000));

        var allTab = Assert.IsType<DiscoverTabViewModel>(app.InnerViewModel);
        Assert.Empty(allTab.OfferItemsCollection.OfferSections.OfType<PartnerConsentViewModel>());
        var offers = allTab.OfferItemsCollection.OfferSections.OfType<OfferTileCollectionViewModel>()
            .SelectMany(section => section.OfferTileCollection).OfType<BaseOfferViewModel>().ToList();
        Assert.Contains(offers, offer => offer.Title == "Pakiet 20 GB");
        Assert.Contains(offers, offer => offer.Title.StartsWith("Muzyka"));

        // A link to a tab that Discover lacks leaves the selection as it is; a tap on the second tab selects it and shows its page.
        app.Link("pl.dravarix://discover?tabId=999");
        var tabs = (MoTabLayout)app.Phone.Top.FindViewById(Resource.Id.tabs_layout);
        // Selecting the tab at index 1 goes through the real tab layout, which makes its page the
        // hosted view model.
        app.Finger(() => { tabs.SelectTab(tabs.GetTabAt(1)); return Task.CompletedTask; });
        var internetTab = Assert.IsType<DiscoverTabViewModel>(app.InnerViewModel);
        Assert.Equal("Internet", internetTab.Title);
        Assert.True(internetTab.IsTabSelected);
        // The roaming offer is taken from the list gathered on the all-offers tab and opened from
        // there.
        app.Tap("NavigateToDetailsCommand", offers.Single(offer => offer.Title == "Roaming w UE"));

        // The offer's voucher code comes from its SDK document.
        var details = (OfferDetailsViewModel)app.ScreenViewModel;
        Assert.Equal("ROAM-7K2Q", details.OfferItemViewModels.OfType<OfferVoucherViewModel>().Single().Voucher);

        // Its call-me-back for the customer's number registers once the click-to-call page gives its config.
        app.Tap("ActionCommand", details.OfferItemViewModels.OfType<OfferButtonViewModel>().Single(button => button.OfferButton.Text == "Zamów rozmowę"));
        // Products[0] picks the first of the customer's numbers for the call back.
        app.Tap("Command", ((OfferCallMeBackChooseNumberViewModel)app.ScreenViewModel).Products[0]);
        Assert.IsType<OfferCallMeBackViewModel>(app.ScreenViewModel);
        // The server writes the log from its own threads, so reading it is locked.
        lock (log)
            Assert.Contains("Call back to 510500500 registered", log);
    }

    [Fact]
    public void Online_TheDashboardRefreshedAfterAnExtensionShowsItsCharge()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(account: 6, password: "Online123");   // 510 800 801, 18.00
        app.Tap("SecondaryButtonCommand", ((PrepaidDashboardViewModel)app.InnerViewModel).Items.OfType<PrepaidBalanceItemViewModel>().Single());
        app.Tap("SelectCommand", ((ExtendPrepaidViewModel)app.ScreenViewModel).Items[0]);   // 30 days, 5.00
        app.Tap("ExtendCommand");
        // FirstButtonCommand confirms the extension in the alert, and the delay lets the dashboard
        // refresh that follows finish.
        app.Tap("FirstButtonCommand");
        app.Finger(() => Task.Delay(2000));

        // The 18.00 balance minus the 5.00 charge gives 13.00, which shows that the refreshed
        // dashboard read the new balance.
        Assert.Equal("13.00", ((PrepaidDashboardViewModel)app.InnerViewModel).Items.OfType<PrepaidBalanceItemViewModel>().Single().BalanceFormatted);
    }

    [Fact]
    public void Online_AQuickPrepaidLoginsDiscoverListsAnOffer()
    {
        var app = new PhoneWithApp();
        // Quick login with a prepaid number leads to the quick variant of Discover below.
        var main = app.QuickLoginToQuickMainScreen("510800800");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(QuickDiscoverViewModel)));

        var allTab = Assert.IsType<QuickDiscoverTabViewModel>(app.InnerViewModel);
        // At least one offer tile must appear across the tile sections of the first tab.
        Assert.NotEmpty(allTab.OfferItemsCollection.OfferSections.OfType<OfferTileCollectionViewModel>().SelectMany(section => section.OfferTileCollection));
    }

    [Fact]
    public void Online_AQuickUsersRegistrationOfANumberWithALoginOffersTheLoginOnItsLoginButton()
    {
        var app = new PhoneWithApp();
        var main = app.QuickLoginToQuickMainScreen("510500500");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(QuickMenuViewModel)));
        // The first quick menu item starts registration for the quick-logged number, which already
        // has a login.
        app.Tap("Command", ((QuickMenuViewModel)app.InnerViewModel).MenuItems[0]);
        Assert.Equal(Wording.ACCOUNT_EXISTS_ALERT_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
        // The alert's first button leads to the login screen instead of continuing registration.
        app.Tap("FirstButtonCommand");
        Assert.IsType<RalbeFen.Core.ViewModel.Login.LoginViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Online_ACompanyLinesPackageIsOrderedFromItsDetails()
    {
        var app = new PhoneWithApp();
        // This email logs in as a company customer, whose services list includes the package
        // ordered below.
        var main = app.DemoLoginToMainScreen(password: "Online123", email: "firma@example.com");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("ServicesCommand", app.InnerViewModel);
        var packages = (VasesPackagesViewModel)((VasesViewModel)app.ScreenViewModel).Pages[0];
        // Single() requires exactly one package with this service id on the first services page.
        app.Tap("Command", packages.PackageItems.OfType<VasPackageItem>().Single(package => package.ServiceId == "6534"));

        app.Tap("Command", ((VasPackageDetailsViewModel)app.ScreenViewModel).Items.OfType<VasDetailsSpecialButtonItem>().Single());   // enable
        // A successful order shows the package modification success alert.
        Assert.Equal(Wording.PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
    }

    [Fact]
    public void Online_TheFixDiagnosticsWebPageLoadsWithTheWebIdentity()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("DiagnosticsCommand", app.InnerViewModel);
        // Index 2 opens the fix diagnostics page inside the app's own web view.
        app.Tap("Command", ((DiagnosticsViewModel)app.ScreenViewModel).DiagnosticsItems[2]);

        var page = Assert.IsType<InternalWebViewModel>(app.ScreenViewModel);
        Assert.Contains("/diagnostics", page.Url);
        // The WebView on the top activity must have loaded exactly the URL the view model holds.
        Assert.Equal(page.Url, ((WebView)app.Phone.Top.FindViewById(Resource.Id.webview)).Url);

        // On cellular the speed test's page loads.
        app.Back();
        // Switching to cellular stops the speed test from raising the Wi-Fi alert seen in the core
        // test.
        app.Network("cellular");
        app.Tap("Command", ((DiagnosticsViewModel)app.ScreenViewModel).DiagnosticsItems[1]);
        Assert.IsType<SpeedTestWebViewModel>(app.ScreenViewModel);
        // A non-null Page means the speed test page actually loaded in the web view.
        Assert.NotNull(((WebView)app.Phone.Top.FindViewById(Resource.Id.webview)).Page);
    }

    [Fact]
    public void Online_TheShopsPdfLinkOpensTheDocumentThroughTheAppsBridge()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(ShopViewModel)));
        var web = (WebView)app.Phone.Top.FindViewById(Resource.Id.webview);

        // What the user sees: the phone hands the saved file to a viewer app, as the host prints it ("opens ...").
        var screen = new StringWriter();
        var console = Console.Out;
        Console.SetOut(screen);
        try
        {
            // The PDF link is followed directly in the shop's web view, as a tap on it would.
            app.Finger(() => { web.FollowLink(web.Links.Single(link => link.Text == "Cennik uslug (PDF)").Href); return Task.CompletedTask; });
            // A link to an outside page through the internal web view: the page opens outside the app, once.
            app.Link("pl.dravarix://webview?url=https://www.example.org/strona&title=Zewn");
        }
        finally { Console.SetOut(console); }
        // The saved file is handed to a viewer as a content URI with the PDF MIME type.
        Assert.Contains("opens content://media/external/file/1 (application/pdf)", screen.ToString());
        // Exactly one printed line opens the outside page, so the link is opened only once.
        Assert.Single(screen.ToString().Split('\n'), line => line.Contains("opens https://www.example.org/strona"));
    }

    [Fact]
    public void Chat_TheLoaderShownAgainOnAppearingIsTheOneThatCloses()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen();
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(ContactViewModel)));
        app.Tap("Command", ((ContactViewModel)app.InnerViewModel).SupportProducts[1]);
        app.Tap("ChatCommand");

        Assert.IsType<ChatViewModel>(app.ScreenViewModel);
        // No dialog whose context is the top activity is still showing, so the loader shown again
        // on appearing has been closed.
        Assert.DoesNotContain(Android.App.Dialog.Showing, dialog => dialog.Context == app.Phone.Top);
        // Back, once the app's script has hooked the widget's close (2 s on), asks the widget its stage: in
        // its chat, the user confirms the end, and the widget's close takes the app back to the contact screen.
        app.Finger(() => Task.Delay(2500));
        app.Back();
        // FirstButtonCommand confirms ending the chat.
        app.Tap("FirstButtonCommand");
        Assert.IsType<ContactViewModel>(app.InnerViewModel);
    }

    [Fact]
    public void CallMeBack_TheCallPagesConfigLetsTheServerRegisterTheCallBack()
    {
        var log = new ServerLog();
        // The log is attached before the app runs, so the registration made by the call flow is
        // recorded.
        _server.Services.GetRequiredService<ILoggerFactory>().AddProvider(log);
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen(password: "Online123");
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(ContactViewModel)));
        app.Tap("Command", ((ContactViewModel)app.InnerViewModel).SupportProducts[1]);
        app.Tap("CallCommand");
        // The first support topic leads to the call screen, where the number and assent are set.
        app.Tap("SelectCommand", ((SupportTopicsViewModel)app.ScreenViewModel).SupportTopicItems[0]);
        ((CallViewModel)app.ScreenViewModel).NumberToCallBack = "510500500";
        // The assent must be selected for the call back to be requested.
        app.Tap("SelectAssentCommand");
        app.Tap("CallBackCommand");

        Assert.IsType<CallMeBackViewModel>(app.ScreenViewModel);
        lock (log)
            Assert.Contains("Call back to 510500500 registered", log);
        // Closed before its countdown ends: the countdown's timer is not the phone's, so it would outlive the test's app.
        app.Tap("CloseCommand");
        Assert.IsType<ContactViewModel>(app.InnerViewModel);
    }
}
