/*
 * Checks app rules that need no screens: wire names of API enums, deeplink parsing, phone-number
 * and email helpers, Polish numeral forms, bucket filtering, minute formatting, link parameters
 * and the registration authorization flag. Only the last test, on prepaid extension, drives the
 * app through PhoneWithApp: it logs in, navigates with the MvvmCross navigation service, taps
 * commands and reads the top screen's view model.
 */
using MvvmCross;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Usages.Mappers;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Extension;
using RalbeFen.Core.ViewModel.Vases;
using System.Web;
using Xunit;

namespace RalbeFen.Tests;

public class RulesTests
{
    [Fact]
    public void ApiEnum_ReadsItsWireValue_AndAnUnlistedOneAsUnknown()
    {
        // An enum is read from its upper-case wire name, and an unlisted name gives Unknown
        // instead of an exception; writing goes back to the wire name.
        Assert.Equal(RequiredAction.SmsCode, JsonConvert.DeserializeObject<RequiredAction>("\"SMS_CODE\""));
        Assert.Equal(RequiredAction.Unknown, JsonConvert.DeserializeObject<RequiredAction>("\"SOMETHING_NEW\""));
        Assert.Equal("\"COMPLETED\"", JsonConvert.SerializeObject(RequiredAction.Completed));
    }

    [Fact]
    public void DeeplinkProtocol_FindsHostTargetAndParameters_AndRefusesWhatItCannotRead()
    {
        // The custom scheme's host, here in mixed case, is matched without regard to case and
        // stored lower-cased; the query becomes the Parameters dictionary.
        var link = DeeplinkProtocol.FromUrl("pl.dravarix://Service_Details?vasId=61931");
        Assert.Equal("service_details", link.Host);
        Assert.Equal(typeof(VasDetailsViewModel), link.TargetViewModel);
        Assert.Equal("61931", link.Parameters["vasId"]);
        // An https link on the app's own site yields its screen name from the path, here
        // recharges, as Host.
        Assert.Equal("recharges", DeeplinkProtocol.FromUrl("https://www.mobileapp.example/appmo/recharges").Host);

        // Text without a scheme and an https link on another site both give no link at all.
        Assert.Null(DeeplinkProtocol.FromUrl("service_details"));
        Assert.Null(DeeplinkProtocol.FromUrl("https://elsewhere.example/x"));
        // A known scheme with an unknown screen still gives a link object, but one with no target
        // view model.
        Assert.Null(DeeplinkProtocol.FromUrl("pl.dravarix://no_such_screen").TargetViewModel);
    }

    [Fact]
    public void CoreHelpers_FormatNumbersCheckAddressesAndPickPolishNumeralForms()
    {
        // Mobile numbers keep the +48 prefix and are split into three groups of three digits.
        Assert.Equal("+48 510 500 500", "+48510500500".Convert());
        // With isMobile false, a nine-digit number inside other text is regrouped as 2-3-2-2 and
        // the words around it are kept.
        Assert.Equal("Call 22 123 45 67 now", "Call 221234567 now".Convert(isMobile: false));

        Assert.True("demo@example.com".IsValidEmail());
        Assert.False("demo@example".IsValidEmail());
        Assert.False(" ".IsValidEmail());

        // Polish numerals: 1 takes the first form, 22 the second because it ends in 2 but not in
        // 12, and 12 the third.
        Assert.Equal("1 day", 1.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
        Assert.Equal("22 dni-dual", 22.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
        Assert.Equal("12 dni", 12.LocalizeNumerals("{0} day", "{0} dni-dual", "{0} dni"));
    }

    [Fact]
    public void MobileBuckets_GprsMakesTheInternetTile_APlainInternetBucketOnlyLendsItsEuPartToRoaming()
    {
        // The gprs usage type is read from its wire name, as the API would send it.
        var buckets = new List<Bucket>
        {
            new() { Id = "gprs", UsageType = JsonConvert.DeserializeObject<UsageType>("\"gprs\"") },
            new() { Id = "internet", UsageType = UsageType.Internet, AdditionalBuckets = new List<Bucket> { new() { Id = "752", RemainingValue = 10 } } },
            new() { Id = "roaming", UsageType = UsageType.DataRoamingUE, RemainingValue = 4, AdditionalBuckets = new List<Bucket>() },
        };

        var shown = new InternetDataBucketsFilter().ConfigureBucketListForProperRoamingUeData(buckets);

        // After filtering, the gprs bucket is the only one counted as internet; the plain internet
        // bucket no longer shows as an internet tile.
        Assert.Equal(new[] { "gprs" }, shown.Where(b => UsageHelpers.IsInternet(b.UsageType)).Select(b => b.Id));
        // The roaming bucket ends with exactly one additional bucket, and its remaining value is
        // 4, not the 10 of the internet bucket's child.
        Assert.Equal(4, Assert.Single(shown.Single(b => b.Id == "roaming").AdditionalBuckets).RemainingValue);
    }

    [Fact]
    public void MinutesBucket_ShowsAllItsMinutes_AlsoForADayOrMore()
    {
        // 1500 with start unit M stays 1500; 90000 with the default unit also prints 1500, so the
        // default is divided by 60, and 25 hours' worth is not rolled up into days.
        Assert.Equal("1500", 1500L.GetPrettyMinutesSizeByStartUnit("M"));
        Assert.Equal("1500", 90000L.GetPrettyMinutesSizeByStartUnit());
    }

    [Fact]
    public void LinkParameters_AreAddedWithoutCuttingAPaddedTokenOfTheLink()
    {
        // The token ends in = padding, which must survive the parameter being added.
        var link = "https://www.telco.example/offer?token=QUJDRA==".AddParametersToLinkIfNotSet(new Dictionary<string, string> { { "source", "app" } });

        var query = HttpUtility.ParseQueryString(new Uri(link).Query);
        Assert.Equal("QUJDRA==", query["token"]);
        Assert.Equal("app", query["source"]);
    }

    [Fact]
    public void RegistrationInfo_NeedsTheSmsAuthorizationOnlyForARegistrationWithStepsAndNoExecutionYet()
    {
        // The registration needs authorization only while all three hold: a Registration scenario,
        // more than zero steps and no execution id.
        var registration = new RegistrationInfo(ScenarioType.Registration, AccountStatus.Unknown, TotalSteps: 1);
        Assert.True(registration.NeedsAuthorize);
        // Each with copy changes one condition, and any one change clears the flag.
        Assert.False((registration with { ExecutionId = "execution" }).NeedsAuthorize);
        Assert.False((registration with { TotalSteps = 0 }).NeedsAuthorize);
        Assert.False((registration with { ScenarioType = ScenarioType.Voice }).NeedsAuthorize);
    }

    [Fact]
    public void PrepaidExtension_ShowsItsSuccessUnderTheAlertsTitle()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen(3);
        // Finger runs the navigation as a user action; the Active status is passed to the
        // extension screen.
        app.Finger(() => Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(PrepaidStatus.Active));
        // The first offered extension is chosen on the extension screen.
        app.Tap("SelectCommand", Assert.IsType<ExtendPrepaidViewModel>(app.ScreenViewModel).Items[0]);

        app.Tap("ExtendCommand");

        // A successful extension replaces the screen with an alert whose title is the extension
        // success wording.
        Assert.Equal(Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE, Assert.IsType<AlertViewModel>(app.ScreenViewModel).AlertTitle);
    }
}
