using MvvmCross;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Usages;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Summary;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using Newtonsoft.Json;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Jobs 7, 10, 12 and 14 in demo mode, each on a freshly installed app, and the demo data they read.</summary>
public class DemoJobsTests
{
    private static T MenuTab<T>(PhoneWithApp app, string command, int account = 1)
    {
        var main = app.DemoLoginToMainScreen(account);
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap(command, app.InnerViewModel);
        return (T)app.InnerViewModel;
    }

    [Fact]
    public void Job7_Usage_SummariesAndMinutesDetailsComeFromTheDemoUsage()
    {
        var app = new PhoneWithApp();
        var account = MenuTab<AccountUsageViewModel>(app, "UsageCommand");
        app.Tap("SelectCommand", account.AccountUsageItems[3]);
        var usage = Assert.IsType<UsageViewModel>(app.ScreenViewModel);
        var internet = usage.SummaryViewModels.OfType<UsageCommonSummaryViewModel>().First();
        Assert.NotEqual("0", internet.ValueText);

        app.Tap("NavigateToDetailsCommand", usage.SummaryViewModels[0]);

        var minutes = Assert.IsType<UsageMinutesViewModel>(app.ScreenViewModel);
        Assert.Equal(5, minutes.Minutes);
        Assert.Contains(minutes.AllUsageItems, item => item.MainInfo == "510 200 200");
    }

    [Fact]
    public void Job7_PrepaidUsage_CardsShowTheDemoHistorysCostAndMessages()
    {
        var app = new PhoneWithApp();
        var usage = MenuTab<UsageViewModel>(app, "UsageCommand", 3);
        var cards = usage.SummaryViewModels.OfType<UsageCommonSummaryViewModel>().ToList();
        Assert.Equal("1", cards.Single(c => c.UsageSummaryType == UsageSummaryType.SmsMms).ValueText);
        Assert.Equal("2.98 PLN", cards.Single(c => c.UsageSummaryType == UsageSummaryType.Roaming).TotalCostWithCurrency);
    }

    [Fact]
    public void Job10_Vases_ANormalServiceShowsItsParameterAndSavesAChange()
    {
        var app = new PhoneWithApp();
        var products = MenuTab<ChangeProductViewModel>(app, "ServicesCommand");
        app.Tap("SelectCommand", products.ProductItems[0]);
        app.Tap("SelectCommand");
        app.Tap("OpenSearchCommand");
        var search = Assert.IsType<VasesSearchViewModel>(app.ScreenViewModel);
        ((SearchHeaderViewModel)search.SearchItems[0]).SearchInput = "roaming";
        app.Tap("Command", search.SearchItems[2]);

        var details = Assert.IsType<VasDetailsViewModel>(app.ScreenViewModel);
        var limit = details.Items.OfType<VasDetailsParamTextEditItem>().Single();
        Assert.Equal("200", limit.Value);
        Assert.False(limit.SaveCommand.CanExecute(null));
        limit.Value = "300";
        app.Tap("SaveCommand", limit);
        Assert.IsAssignableFrom<AlertViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Job12_Consents_ANewConsentLeadsToTheOldOneItReplaces()
    {
        var app = new PhoneWithApp();
        app.Tap("AssentsCommand", MenuTab<SettingsViewModel>(app, "SettingsCommand"));
        var consents = Assert.IsType<ConsentsViewModel>(app.ScreenViewModel);
        var replacing = consents.Consents.OfType<ConsentItem>().First();
        Assert.True(consents.Consents.OfType<ConsentItem>().Count() >= 2);

        app.Tap("GoToDetailsCommand", replacing);
        Assert.True(Assert.IsType<ConsentDetailsViewModel>(app.ScreenViewModel).IsOldConsents);
        app.Tap("GoToOldCommand");

        Assert.Single(Assert.IsType<OldConsentViewModel>(app.ScreenViewModel).Items);
    }

    [Fact]
    public void Job14_ContactDetails_AWrongEmailIsRefusedAndAGoodOneSaved()
    {
        var app = new PhoneWithApp();
        app.Tap("ContactDetailsCommand", MenuTab<SettingsViewModel>(app, "SettingsCommand"));
        app.Tap("ChangeCommand");
        var contact = Assert.IsType<AddressEditViewModel>(app.ScreenViewModel).Pages.OfType<ChangeContactViewModel>().Single();

        contact.Email = "jan.kowalski-at-example";
        app.Tap("SaveCommand", contact);
        Assert.NotEmpty(contact.ErrorEmail);

        contact.Email = "jan.nowy@example.com";
        app.Tap("SaveCommand", contact);
        Assert.IsType<AddressViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public async Task DemoData_EveryUsageRecordAndBucketFallsIntoASummaryOrTab()
    {
        new PhoneWithApp().DemoLoginToMainScreen();
        var client = Mvx.IoCProvider.Resolve<IOnlineApiClient>();

        var usages = (await client.Usage.GetUsage("510500500", false, CancellationToken.None)).Data;
        Assert.DoesNotContain(usages, u => u.UsageType.FromUsageType() == UsageSummaryType.None);
        var prepaid = (await client.Prepaid.GetUsages("510800800", default, "", "", CancellationToken.None)).Data;
        Assert.DoesNotContain(prepaid.Records, r => r.Type.FromPrepaidUsageType() == UsageSummaryType.None);
        var buckets = (await client.Usage.GetBuckets("510500500", false, DataStrategy.NoCache, CancellationToken.None)).Data;
        Assert.All(buckets.Where(b => b.UsageType != UsageType.DataRoamingUE),
            b => Assert.True(UsageHelpers.IsInternet(b.UsageType) || UsageHelpers.IsVoice(b.UsageType) || UsageHelpers.IsSms(b.UsageType)));
    }

    [Fact]
    public async Task DemoData_ServiceParametersBuildAndAnswersLeadOn()
    {
        new PhoneWithApp().DemoLoginToMainScreen();
        var client = Mvx.IoCProvider.Resolve<IOnlineApiClient>();
        var factory = Mvx.IoCProvider.Resolve<IVasesFactory>();
        var demo = typeof(RalbeFen.Demo.DemoApiClient).Assembly;
        foreach (var name in demo.GetManifestResourceNames().Where(n => n.StartsWith("RalbeFen.Demo.Data.GetServiceParameters")))
        {
            var json = new StreamReader(demo.GetManifestResourceStream(name)!).ReadToEnd();
            if (json.StartsWith('['))
                Assert.NotEmpty(factory.CreateVasParameters(JsonConvert.DeserializeObject<List<ServiceParameter>>(json)));
        }

        var methods = (await client.Payments.GetPaymentMethods(DataStrategy.NoCache, CancellationToken.None)).Data.PaymentMethods;
        Assert.Contains(methods, m => m.Type.ToCorePaymentMethodType() == RalbeFen.Core.Model.Payment.PaymentMethod.PaymentMethodType.PayByLink);
        var card = methods.First(m => m.Type == PaymentMethodType.BankCardOneClick);
        var paid = (await client.Payments.PostPayment(new PaymentRequest { Method = card }, CancellationToken.None)).Data;
        Assert.Equal(PaymentStatusType.Redirect3D, paid.Status);   // what BankCardOneClickStrategy opens the web page for

        var contract = (await client.Contract.GetBasicUserContractInfo(DataStrategy.NoCache, "510500500", CancellationToken.None)).Data;
        Assert.Equal(BillingType.Prepaid, contract.ContractType);
        var scenario = (await client.RegistrationRequest.PostCalculateScenario(new RegistrationScenarioRequest(), CancellationToken.None)).Data;
        Assert.Equal(ScenarioType.Registration, scenario.ScenarioType);
        Assert.Equal(RequiredAction.SmsCode, (await client.Auth.AskForRegistrationSms("REG-1", "s", CancellationToken.None)).Data.RequiredAction);
    }

    [Fact]
    public void DemoData_RemoteConfigDefaultsOpenTheScreensTheyGuard()
    {
        new PhoneWithApp();
        var config = Mvx.IoCProvider.Resolve<IAppRemoteConfigService>();

        Assert.NotNull(config.UnlimitedPrepaidDashboardInfo().LinkAction);
        Assert.Contains(config.RegistrationConsultantOptions(), o => o.Type == RegistrationConsultantType.None);
        Assert.Equal(7, config.RegistrationConsultantAvailability().Count);
        Assert.NotEmpty(config.ContactCallPostpaidTopics());
        Assert.NotEmpty(config.ContactCallPrepaidTopics());
        Assert.NotEmpty(config.ContactCallFixTopics());
        Assert.True(config.IsPaymentsHistoryEnabled() && config.IsDiscountFeatureEnabled() && config.IsSpeedTestAvailable()
                    && config.IsDiagnosticsWebViewAvailable() && config.IsChatEnabled());
    }
}
