/*
 * Drives a freshly built PhoneWithApp through the app's own commands, and checks which view model
 * ends up on screen or which service result comes back. Most tests log in through the demo path,
 * sometimes choosing an account. They then tap commands by name or pass async work to Finger, so
 * the work starts as a user action would. ScreenViewModel is the full-screen view model and
 * InnerViewModel is the one hosted inside the main screen. Services are resolved from
 * Mvx.IoCProvider only after the app has been built.
 */
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Services.OfferContact;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Diagnostics;
using RalbeFen.Core.ViewModel.Ferb;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Registration;
using RalbeFen.Core.ViewModel.Regulations;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Enums;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Contact, licences and the FERB exchange, registration, diagnostics, a dashboard link and the quick menu, each on a freshly installed app.</summary>
public class CoreJobsTests
{
    [Fact]
    public void Contact_AProductOpensItsContactMethods()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen();
        // Navigating by type through the main screen's NavigateCommand swaps the hosted view
        // model, which is why the next line reads InnerViewModel rather than ScreenViewModel.
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(ContactViewModel)));
        var contact = (ContactViewModel)app.InnerViewModel;

        // Index 1 is the second support product; tapping its Command replaces the whole screen
        // with that product's contact methods.
        app.Tap("Command", contact.SupportProducts[1]);

        var methods = Assert.IsType<ContactMethodsViewModel>(app.ScreenViewModel);
        // CanExecute(null) being true means the call option is offered for the chosen product.
        Assert.True(methods.CallCommand.CanExecute(null));
    }

    [Fact]
    public void Contact_APrepaidAccountsCallsCarryItsNumber()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(account: 3);   // 510 800 800, account code 3.3030303

        // The click-to-call arguments are JSON text, so the check matches the exact msisdn key and
        // value, with the number's spaces removed.
        Assert.Contains("\"msisdn\":\"510800800\"", Mvx.IoCProvider.Resolve<IClick2CallService>().GetArgumentsForMobileConfigForOffer());
        // Single() also fails the test if there are zero offer products or more than one, not just
        // if the BusinessId differs.
        Assert.Equal("510800800", Mvx.IoCProvider.Resolve<IOfferContactService>().GetProductInfoItemsForOffers().Single().Product.BusinessId);
    }

    [Fact]
    public void LicencesHaveContent_AndFerbExchangeConvertsOnYesAndRefreshesOnOk()
    {
        var app = new PhoneWithApp();
        app.Tap("RegulationCommand");
        // Items[2] is the third regulations entry, the one that opens the external library
        // licences.
        app.Tap("Command", ((RegulationsViewModel)app.ScreenViewModel).Items[2]);
        var licences = Assert.IsType<ExternalLibraryLicensesViewModel>(app.ScreenViewModel);
        // The licence content must be an HTML document with a body tag, and the literal text
        // MO.Color must not appear anywhere in it.
        Assert.Contains("<body", licences.Content);
        Assert.DoesNotContain("MO.Color", licences.Content);

        // A second app is built so that the FERB half starts from a fresh install, independent of
        // the licence screens opened above.
        app = new PhoneWithApp();
        app.DemoLoginToMainScreen(account: 3);
        var balance = ((PrepaidDashboardViewModel)app.InnerViewModel).Items.OfType<PrepaidBalanceItemViewModel>().Single();
        app.Tap("SecondaryButtonCommand", balance);
        var ferb = Assert.IsType<FerbExchangeViewModel>(app.ScreenViewModel);
        ferb.DaysToConvert = "40";
        // Forty days is refused, so the exchange command stays disabled until a smaller value such
        // as 7 is entered.
        Assert.False(ferb.ExchangeCommand.CanExecute(null));
        ferb.DaysToConvert = "7";
        var refreshed = new List<Type>();
        // A strong reference keeps the lambda subscription alive until the token is disposed at
        // the end of the method; a weak one could be collected before any message arrives.
        using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<RefreshMessage>(m => refreshed.Add(m.ViewModelToRefreshType), MvxReference.Strong);

        app.Tap("ExchangeCommand");
        // The exchange first asks for confirmation in an alert, and FirstButtonCommand is its Yes.
        Assert.Equal(Wording.PAGE_FERB_EXCHANGE_ALERT_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
        app.Tap("FirstButtonCommand");   // Yes
        Assert.Equal(Wording.PAGE_FERB_EXCHANGE_ALERT_SUCCESS_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
        app.Tap("FirstButtonCommand");   // OK

        // Exactly one RefreshMessage is sent across the whole confirm-and-OK flow, not one per
        // alert.
        Assert.Single(refreshed);
        Assert.IsNotType<FerbExchangeViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void ThePromotionalPocketGetsAPromotionalCardBesideTheTransferPeriodOne()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(account: 3);
        List<ProductDetail> details = null;

        // Finger runs the async lambda, so details is assigned once the prepaid details call has
        // completed.
        app.Finger(async () => details = await Mvx.IoCProvider.Resolve<IPrepaidDetailsService>()
            .GetPrepaidDetails(DataStrategy.NewIfNotCached, (BaseViewModel)app.InnerViewModel));

        // The detail with that exact name must be typed as promotional cash, while the next check
        // keeps a separate, single Ferb-typed detail.
        Assert.Equal(PrepaidBalanceType.PromotionalCash, details.Single(d => d.Name == "Konto promocyjne").PrepaidBalanceType);
        Assert.Single(details, d => d.PrepaidBalanceType == PrepaidBalanceType.Ferb);
    }

    [Fact]
    public void FerbExchange_ALongNumberTypedIsRefusedLikeAnyOtherOverThreeDigits()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(account: 3);
        var balance = ((PrepaidDashboardViewModel)app.InnerViewModel).Items.OfType<PrepaidBalanceItemViewModel>().Single();
        app.Tap("SecondaryButtonCommand", balance);
        var ferb = Assert.IsType<FerbExchangeViewModel>(app.ScreenViewModel);

        ferb.DaysToConvert = "12345678901";

        // An eleven-digit entry is cleared to an empty string rather than cut down to its first
        // digits, and the command is then disabled.
        Assert.Equal(string.Empty, ferb.DaysToConvert);
        Assert.False(ferb.ExchangeCommand.CanExecute(null));
    }

    [Fact]
    public void Registration_AGoodNumberInTheDemoReachesTheSmsCode()
    {
        var app = new PhoneWithApp();
        // LoginTypeSelectCommand is synchronous, so it is wrapped in a lambda that returns a
        // completed task to fit Finger.
        app.Finger(() => { ((LoginTypeSelectViewModel)app.ScreenViewModel).LoginTypeSelectCommand.Execute(LoginType.AUTO); return Task.CompletedTask; });
        app.Tap("GoButtonCommand");
        ((SmsQuickLoginViewModel)app.ScreenViewModel).RawInputNumber = "510100100"; // the demo number
        app.Tap("NextCommand");
        // The SMS code screen is left so that registration can start from the login screen it came
        // from.
        app.Back();                                   // from the SMS code screen
        app.Tap("RegistrationCommand");
        var number = Assert.IsType<RegistrationNumberViewModel>(app.ScreenViewModel);
        // A three-digit number keeps NextCommand disabled; the full demo number enables it.
        number.RawInputNumber = "123";
        Assert.False(number.NextCommand.CanExecute(null));
        number.RawInputNumber = "510100100";

        app.Tap("NextCommand");

        Assert.IsType<RegistrationSmsVerificationViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Crypto_TheFirstUsesAtOnceStoreOneSalt()
    {
        var app = new PhoneWithApp();
        var crypto = Mvx.IoCProvider.Resolve<RalbeFen.Utils.Interfaces.ICryptoService>();

        // Encrypt and Decrypt are both started before either is awaited, so two first uses run at
        // the same time.
        app.Finger(() => Task.WhenAll(crypto.Encrypt("a"), crypto.Decrypt("b")));

        List<CryptoObject> salts = null;
        app.Finger(async () => salts = await Mvx.IoCProvider.Resolve<IDataBase>().ReadTable<CryptoObject>());
        // Exactly one CryptoObject row must exist, so concurrent first uses share one stored salt
        // instead of each writing their own.
        Assert.Single(salts);
    }

    [Fact]
    public void Diagnostics_TheSpeedTestOnWiFiAsksToTurnItOff()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen();
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("DiagnosticsCommand", app.InnerViewModel);
        var diagnostics = Assert.IsType<DiagnosticsViewModel>(app.ScreenViewModel);

        // Index 1 is the net speed check; on Wi-Fi it shows an alert instead of starting the test.
        app.Tap("Command", diagnostics.DiagnosticsItems[1]);   // check net speed

        // IsAssignableFrom also accepts a subclass of AlertViewModel as the screen.
        var alert = Assert.IsAssignableFrom<AlertViewModel>(app.ScreenViewModel);
        Assert.Equal(Wording.PAGE_ALERT_WIFI_CONNECTION_TITLE, alert.AlertTitle);
    }

    [Fact]
    public void QuickMenu_OffersTheQuickLineItsTopUpAndItsServices()
    {
        var app = new PhoneWithApp();
        var main = app.QuickLoginToQuickMainScreen();

        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(QuickMenuViewModel)));
        var menu = (QuickMenuViewModel)app.InnerViewModel;
        // The second quick menu item is the top-up, checked through its wording title.
        Assert.Equal(Wording.PAGE_MORE_RECHARGE_BUTTON_TEXT, menu.MenuItems[1].Title);
        app.Tap("Command", menu.MenuItems[2]);                                                // services
        // Pages[0] of the services screen is its categories page, which must have at least one
        // category.
        Assert.NotEmpty(((VasesCategoriesViewModel)((VasesViewModel)app.ScreenViewModel).Pages[0]).Categories);
    }

    [Fact]
    public void ADashboardDetailLinkOpensTheDashboardOfThatProduct()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen();

        // Opening a dashboard detail link with a businessId query value routes to that product's
        // dashboard inside the main screen.
        app.Link("pl.dravarix://dashboard_detail?businessId=FX-5551234");

        var product = Assert.IsType<ProductDashboardViewModel>(app.InnerViewModel);
        // ErrorMessage must be exactly an empty string; a null would fail this check.
        Assert.Equal(string.Empty, product.ErrorMessage);
        Assert.NotEmpty(product.Items);
    }
}
