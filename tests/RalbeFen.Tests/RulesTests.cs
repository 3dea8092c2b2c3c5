using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Sources.Consents;
using RalbeFen.Core.Sources.Usages.Mappers;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Extension;
using RalbeFen.Core.ViewModel.Ferb;
using RalbeFen.Core.ViewModel.Vases;
using Xunit;

namespace RalbeFen.Tests;

public class RulesTests
{
    [Fact]
    public void ApiEnum_ReadsItsWireValue_AndAnUnlistedOneAsUnknown()
    {
        Assert.Equal(RequiredAction.SmsCode, JsonConvert.DeserializeObject<RequiredAction>("\"SMS_CODE\""));
        Assert.Equal(RequiredAction.Unknown, JsonConvert.DeserializeObject<RequiredAction>("\"SOMETHING_NEW\""));
        Assert.Equal("\"COMPLETED\"", JsonConvert.SerializeObject(RequiredAction.Completed));
    }

    [Fact]
    public void DeeplinkProtocol_FindsHostTargetAndParameters_AndRefusesWhatItCannotRead()
    {
        var link = DeeplinkProtocol.FromUrl("pl.dravarix://Service_Details?vasId=61931");
        Assert.Equal("service_details", link.Host);
        Assert.Equal(typeof(VasDetailsViewModel), link.TargetViewModel);
        Assert.Equal("61931", link.Parameters["vasId"]);

        Assert.Null(DeeplinkProtocol.FromUrl("service_details"));
        Assert.Null(DeeplinkProtocol.FromUrl("https://elsewhere.example/x"));
        Assert.Null(DeeplinkProtocol.FromUrl("pl.dravarix://no_such_screen").TargetViewModel);
    }

    [Fact]
    public void CoreHelpers_FormatNumbersCheckAddressesAndPickPolishNumeralForms()
    {
        Assert.Equal("+48 510 500 500", "+48510500500".Convert());
        Assert.Equal("Call 22 123 45 67 now", "Call 221234567 now".Convert(isMobile: false));

        Assert.True("demo@example.com".IsValidEmail());
        Assert.False("demo@example".IsValidEmail());
        Assert.False(" ".IsValidEmail());

        Assert.Equal("1 day", 1.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
        Assert.Equal("22 dni-dual", 22.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
        Assert.Equal("12 dni", 12.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
    }

    [Fact]
    public void MobileBuckets_GprsMakesTheInternetTile_APlainInternetBucketOnlyLendsItsEuPartToRoaming()
    {
        var buckets = new List<Bucket>
        {
            new() { Id = "gprs", UsageType = JsonConvert.DeserializeObject<UsageType>("\"gprs\"") },
            new() { Id = "internet", UsageType = UsageType.Internet, AdditionalBuckets = new List<Bucket> { new() { Id = "752", RemainingValue = 10 } } },
            new() { Id = "roaming", UsageType = UsageType.DataRoamingUE, RemainingValue = 4, AdditionalBuckets = new List<Bucket>() },
        };

        var shown = new InternetDataBucketsFilter().ConfigureBucketListForProperRoamingUeData(buckets);

        Assert.Equal(new[] { "gprs" }, shown.Where(b => UsageHelpers.IsInternet(b.UsageType)).Select(b => b.Id));
        Assert.Equal(4, Assert.Single(shown.Single(b => b.Id == "roaming").AdditionalBuckets).RemainingValue);
    }

    [Fact]
    public void FerbExchange_AsksUnderItsTitle_AndAfterSuccessRefreshesThePrepaidOverviewAndCloses()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(3);
        var refreshed = new List<Type>();
        using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<RefreshMessage>(m => refreshed.Add(m.ViewModelToRefreshType), MvxReference.Strong);
        app.Finger(() => Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<FerbExchangeViewModel, FerbArgs>(
            new FerbArgs("510700700", "23.50", RalbeFen.Utils.TimeProvider.Current.Now.AddDays(30))));
        Assert.IsType<FerbExchangeViewModel>(app.ScreenViewModel).DaysToConvert = "7";

        app.Tap("ExchangeCommand");
        Assert.Equal(Wording.PAGE_FERB_EXCHANGE_ALERT_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
        app.Tap("SecondButtonCommand");   // exchange
        app.Tap("SecondButtonCommand");   // back to the overview

        Assert.Equal(new[] { typeof(PrepaidNumberViewModel) }, refreshed);
        Assert.IsNotType<FerbExchangeViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public async Task Consents_ACurrentConsentCarriesTheAnsweredOldConsentItDeprecates()
    {
        _ = new PhoneWithApp();
        Mvx.IoCProvider.Resolve<IUserRepository>().ActiveUser = new RalbeFen.Core.Model.User { LegalForm = LegalFormType.INDIVIDUAL };
        const string texts = "\"description\":[{\"shortDescription\":\"S\",\"mediaType\":\"TXT\",\"legalForm\":[\"INDIVIDUAL\"],\"salesChannel\":[\"MOBILE\"]}]," +
                             "\"consentValue\":[{\"value\":\"TAK\"},{\"value\":\"NIE\"}]";
        var source = new ConsentsFrom(
            $"[{{\"id\":\"new\",\"type\":\"CONSENT\",{texts},\"relatedObject\":[{{\"id\":\"old\",\"relationType\":\"DEPRECATES\"}}]}}," +
            $"{{\"id\":\"old\",\"type\":\"OLD\",{texts}}}]",
            "[{\"_id\":\"1\",\"consentSpec\":{\"id\":\"old\"},\"consentValue\":{\"value\":\"TAK\"}}]");
        var service = new ConsentsService(source, Mvx.IoCProvider.Resolve<IConsentsFactory>(), null, Mvx.IoCProvider.Resolve<IUserRepository>(),
            null, null, Mvx.IoCProvider.Resolve<IConsentsHelpers>());

        var item = Assert.IsType<ConsentItem>(Assert.Single(await service.GetConsentsData(null)));

        Assert.Equal("new", item.Id);
        Assert.Equal("old", Assert.Single(item.OldConsents).Id);
    }

    private class ConsentsFrom(string specs, string answers) : IConsentsSource
    {
        public Task<(IList<ConsentSpec> ConsentSpecs, IList<Consent> Consents)> GetConsentsData(LegalFormType legalFormType,
            RalbeFen.Core.ViewModel._base.BaseViewModel viewModel, RalbeFen.Api.Online.Cache.DataStrategy dataStrategy) =>
            Task.FromResult<(IList<ConsentSpec>, IList<Consent>)>((JsonConvert.DeserializeObject<List<ConsentSpec>>(specs), JsonConvert.DeserializeObject<List<Consent>>(answers)));

        public Task SendConsents(ConsentItem item, RalbeFen.Core.ViewModel._base.BaseViewModel viewModel) => throw new NotSupportedException();
        public Task SendConsents(PhonesConsentItem consentItem, RalbeFen.Core.ViewModel._base.BaseViewModel viewModel) => throw new NotSupportedException();
        public Task<RalbeFen.Core.Model.Discover.ConsentInfo> GetConsentInfo(RalbeFen.Core.ViewModel._base.BaseViewModel viewModel, RalbeFen.Api.Online.Cache.DataStrategy dataStrategy) => throw new NotSupportedException();
    }

    [Fact]
    public void RegistrationInfo_NeedsTheSmsAuthorizationOnlyForARegistrationWithStepsAndNoExecutionYet()
    {
        var registration = new RegistrationInfo(ScenarioType.Registration, AccountStatus.Unknown, TotalSteps: 1);
        Assert.True(registration.NeedsAuthorize);
        Assert.False((registration with { ExecutionId = "execution" }).NeedsAuthorize);
        Assert.False((registration with { TotalSteps = 0 }).NeedsAuthorize);
        Assert.False((registration with { ScenarioType = ScenarioType.Voice }).NeedsAuthorize);
    }

    [Fact]
    public void PrepaidExtension_ShowsItsSuccessUnderTheAlertsTitle()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(3);
        app.Finger(() => Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(PrepaidStatus.Active));
        app.Tap("SelectCommand", Assert.IsType<ExtendPrepaidViewModel>(app.ScreenViewModel).Items[0]);

        app.Tap("ExtendCommand");

        Assert.Equal(Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
    }
}
