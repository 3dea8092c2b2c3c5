/*
 * Each test builds a new PhoneWithApp, logs into a demo account and drives the app only through
 * its view models' commands. It then reads the resulting screen from ScreenViewModel, or from
 * InnerViewModel for pages hosted inside the main screen. MenuTab is the shared entry point: a
 * demo login, a switch of the main screen to the menu, then one menu command, so every test starts
 * from a known menu page. Each Tap acts on whatever screen the previous one left, so the order of
 * taps matters. The assertions pin the values that the demo data yields, such as amounts, counts
 * and list entries.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Summary;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Usage, payments, services, consents and contact details in demo mode, each on a freshly installed app.</summary>
public class DemoJobsTests
{
    /// <summary>
    /// Navigation runs inside Finger so it happens on the app's looper. The tapped command's page
    /// must appear as the main screen's inner view model, or the cast to T throws
    /// InvalidCastException. account picks the demo account and is 1 unless given.
    /// </summary>
    private static T MenuTab<T>(PhoneWithApp app, string command, int account = 1)
    {
        var main = app.DemoLoginToMainScreen(account);
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap(command, app.InnerViewModel);
        return (T)app.InnerViewModel;
    }

    [Fact]
    public void Usage_SummariesAndMinutesDetailsComeFromTheDemoUsage()
    {
        var app = new PhoneWithApp();
        var account = MenuTab<AccountUsageViewModel>(app, "UsageCommand");
        // For demo account 1, Usage first shows a per-account list and the fourth row is opened.
        // Account 3 in the next test lands straight on UsageViewModel instead.
        app.Tap("SelectCommand", account.AccountUsageItems[3]);
        var usage = Assert.IsType<UsageViewModel>(app.ScreenViewModel);
        var internet = usage.SummaryViewModels.OfType<UsageCommonSummaryViewModel>().First();
        Assert.NotEqual("0", internet.ValueText);

        // The first summary card, whatever its kind, is the one that leads to the minutes details
        // checked below.
        app.Tap("NavigateToDetailsCommand", usage.SummaryViewModels[0]);

        var minutes = Assert.IsType<UsageMinutesViewModel>(app.ScreenViewModel);
        Assert.Equal(5, minutes.Minutes);
        Assert.Contains(minutes.AllUsageItems, item => item.MainInfo == "510 200 200");
    }

    [Fact]
    public void PrepaidUsage_CardsShowTheDemoHistorysCostAndMessages()
    {
        var app = new PhoneWithApp();
        var usage = MenuTab<UsageViewModel>(app, "UsageCommand", 3);
        var cards = usage.SummaryViewModels.OfType<UsageCommonSummaryViewModel>().ToList();
        // Single throws unless exactly one card has each type, so a duplicate or missing card
        // fails the test too.
        Assert.Equal("1", cards.Single(c => c.UsageSummaryType == UsageSummaryType.SmsMms).ValueText);
        Assert.Equal("2.98 PLN", cards.Single(c => c.UsageSummaryType == UsageSummaryType.Roaming).TotalCostWithCurrency);
    }

    [Fact]
    public void Payments_TheSummaryAddsTheCommissionAndABlikPaymentSucceeds()
    {
        var app = new PhoneWithApp();
        app.Tap("PayOnlineCommand", MenuTab<PaymentsUnpaidViewModel>(app, "PaymentsCommand"));
        app.Tap("ChangePaymentMethodCommand");
        var methods = ((ChangePaymentMethodViewModel)app.ScreenViewModel).PaymentMethods.OfType<PaymentMethodViewModel>();
        app.Tap("SelectCommand", methods.Single(m => m.PaymentMethodType == PaymentMethodType.Blik));
        app.Tap("NextCommand");

        var summary = Assert.IsType<PaymentSummaryViewModel>(app.ScreenViewModel);
        // Worked sum: the 119.98 PLN amount plus the 1.00 PLN commission gives the 120.98 total,
        // which is shown without its currency.
        Assert.Equal(new[] { "119.98 PLN", "1.00 PLN" }, summary.PaymentEntries.Select(e => e.ValueString));
        Assert.Equal("120.98", summary.TotalAmountString);
        // Paying stays disabled until the terms are accepted by the next tap.
        Assert.False(summary.PayCommand.CanExecute(null));
        app.Tap("SelectCommand");         // accept the terms
        app.Tap("PayCommand");
        ((BlikCodeViewModel)app.ScreenViewModel).AuthorizationCode = "654321";
        // The second PayCommand, now on the code screen, submits the code set on the view model
        // just above.
        app.Tap("PayCommand");
        // Each Finger turns the looper for 500 ms, so the app gets at most 40 turns, 20 s, to
        // leave the confirmation screen. If it is still there, the alert check below fails.
        for (var i = 0; i < 40 && app.ScreenViewModel is BlikConfirmationViewModel; i++)
            app.Finger(() => Task.Delay(500));   // the app polls the payment's status

        Assert.Equal(Wording.PAGE_PAYMENT_SUCCESS_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
    }

    [Fact]
    public void Payments_AnInvoicesDownloadEndsItsRowsSpinner()
    {
        var app = new PhoneWithApp();
        var unpaid = MenuTab<PaymentsUnpaidViewModel>(app, "PaymentsCommand");
        var invoice = unpaid.UnpaidInvoicesWithGroups.OfType<InvoiceViewModel>().First();
        app.Tap("DownloadInvoiceCommand", invoice);
        // In demo mode a download only brings up the demo-mode alert. Dismissing that alert must
        // stop both the list's spinner and the row's spinner.
        Assert.Equal(Wording.DEMO_MODE_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
        app.Tap("FirstButtonCommand");

        Assert.False(unpaid.IsProgressVisible);
        Assert.False(invoice.IsProgressVisible);
    }

    [Fact]
    public void Vases_ANormalServiceShowsItsParameterAndSavesAChange()
    {
        var app = new PhoneWithApp();
        var products = MenuTab<ChangeProductViewModel>(app, "ServicesCommand");
        app.Tap("SelectCommand", products.ProductItems[0]);
        app.Tap("SelectCommand");
        app.Tap("OpenSearchCommand");
        var search = Assert.IsType<VasesSearchViewModel>(app.ScreenViewModel);
        ((SearchHeaderViewModel)search.SearchItems[0]).SearchInput = "roaming";
        // Typing into the header at index 0 filters SearchItems, and the item at index 2 of the
        // filtered list is opened.
        app.Tap("Command", search.SearchItems[2]);

        var details = Assert.IsType<VasDetailsViewModel>(app.ScreenViewModel);
        var limit = details.Items.OfType<VasDetailsParamTextEditItem>().Single();
        Assert.Equal("200", limit.Value);
        // Saving stays disabled while the parameter keeps its loaded value of "200". Changing it
        // to "300" enables it, and the save ends on an alert.
        Assert.False(limit.SaveCommand.CanExecute(null));
        limit.Value = "300";
        app.Tap("SaveCommand", limit);
        // IsAssignableFrom also accepts subclasses of AlertViewModel, so any alert kind passes.
        Assert.IsAssignableFrom<AlertViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Consents_ANewConsentLeadsToTheOldOneItReplaces()
    {
        var app = new PhoneWithApp();
        app.Tap("AssentsCommand", MenuTab<SettingsViewModel>(app, "SettingsCommand"));
        var consents = Assert.IsType<ConsentsViewModel>(app.ScreenViewModel);
        var replacing = consents.Consents.OfType<ConsentItem>().First();
        // At least two consent items are required. The first one replaces an older consent, and
        // only that old consent may be listed on the old-consents screen.
        Assert.True(consents.Consents.OfType<ConsentItem>().Count() >= 2);

        app.Tap("GoToDetailsCommand", replacing);
        Assert.True(Assert.IsType<ConsentDetailsViewModel>(app.ScreenViewModel).IsOldConsents);
        app.Tap("GoToOldCommand");

        Assert.Single(Assert.IsType<OldConsentViewModel>(app.ScreenViewModel).Items);
    }

    [Fact]
    public void ContactDetails_AWrongEmailIsRefusedAndAGoodOneSaved()
    {
        var app = new PhoneWithApp();
        app.Tap("ContactDetailsCommand", MenuTab<SettingsViewModel>(app, "SettingsCommand"));
        app.Tap("ChangeCommand");
        var contact = Assert.IsType<AddressEditViewModel>(app.ScreenViewModel).Pages.OfType<ChangeContactViewModel>().Single();

        // An address without an at sign must fill ErrorEmail and keep the editor open. A
        // well-formed one saves and returns to the address screen.
        contact.Email = "jan.kowalski-at-example";
        app.Tap("SaveCommand", contact);
        Assert.NotEmpty(contact.ErrorEmail);

        contact.Email = "jan.nowy@example.com";
        app.Tap("SaveCommand", contact);
        Assert.IsType<AddressViewModel>(app.ScreenViewModel);
    }
}
