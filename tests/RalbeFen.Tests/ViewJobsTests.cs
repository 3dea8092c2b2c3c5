/*
 * Runs user journeys on the Android views, each test on a new PhoneWithApp. Finger performs an
 * action as a user would, and Tap invokes a command by name on the top screen's view model or on
 * an item passed to it. Assertions then read ScreenViewModel, InnerViewModel or the real views of
 * the top activity, such as tabs and the web view. The journeys cover SMS quick login, a top-up,
 * the recharge history tab, PIN setup and the shop pages.
 */
using Android.Webkit;
using AndroidX.Fragment.App;
using MvvmCross.Views;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Droid;
using RalbeFen.Droid.Controls.Tab;
using RalbeFen.Droid.Utils.WebViewUtils;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Jobs that rest on RalbeFen.Droid's views, each on a freshly installed app.</summary>
public class ViewJobsTests
{
    /// <summary>Taps the digits on the PIN screen on top; returns the PIN screen then on top, if any.</summary>
    private static LockViewModel Digits(PhoneWithApp app, params int[] digits)
    {
        // Each digit is a separate action, so a screen change after one digit is seen by the next;
        // a cast fails if the top screen stops being a lock screen before the digits run out.
        foreach (var digit in digits)
            app.Finger(() => { ((LockViewModel)app.ScreenViewModel).NumpadCommand.Execute(digit); return Task.CompletedTask; });
        return app.ScreenViewModel as LockViewModel;
    }

    [Fact]
    public void SmsCode_OpensTheCodeScreenAndLogsInToTheQuickMainScreen()
    {
        var app = new PhoneWithApp();
        var select = (LoginTypeSelectViewModel)app.ScreenViewModel;
        // Choosing automatic login and going on opens the SMS quick login screen, which takes the
        // number without a country prefix.
        app.Finger(() => { select.LoginTypeSelectCommand.Execute(LoginType.AUTO); return Task.CompletedTask; });
        app.Tap("GoButtonCommand");
        ((SmsQuickLoginViewModel)app.ScreenViewModel).RawInputNumber = "510100100";
        app.Tap("NextCommand");

        // The next screen must be the code check; a correct six-digit code lands on the quick main
        // screen.
        var code = Assert.IsType<SmsQuickLoginVerificationViewModel>(app.ScreenViewModel);
        code.Code = "123456";
        app.Tap("VerifyBySmsCommand");
        Assert.IsType<QuickMainViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void QuickMainScreen_TopsUpTheLoggedInNumber()
    {
        var app = new PhoneWithApp();
        app.QuickLoginToQuickMainScreen();

        // The dashboard must hold exactly one balance item, or Single throws.
        var balance = ((QuickPrepaidDashboardViewModel)app.InnerViewModel).Items.OfType<PrepaidBalanceItemViewModel>().Single();
        app.Tap("PrimaryButtonCommand", balance);   // top up
        Assert.IsType<QuickRechargeNumberViewModel>(app.ScreenViewModel);   // the screen its payment returns to
        app.Tap("NextCommand", app.InnerViewModel);  // the number on screen
        // The amount option is picked by id, and its id of 25 matches the 25.00 total checked
        // below.
        app.Tap("SelectCommand", ((RechargeAmountOptionsViewModel)app.ScreenViewModel).AvailableOptions.Single(o => o.Id == "25"));
        app.Tap("ConfirmCommand");

        var summary = Assert.IsType<PaymentSummaryViewModel>(app.ScreenViewModel);
        Assert.Equal("25.00", summary.TotalAmountString);
        // The summary has a single entry: the number being topped up, grouped in threes without
        // the country prefix.
        Assert.Equal("510 500 500", Assert.Single(summary.PaymentEntries).ValueString);
    }

    [Fact]
    public void RechargeHistoryTab_ShowsTheDemoTopUps()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen();
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(MenuViewModel)));
        app.Tap("RechargesCommand", app.InnerViewModel);

        var recharge = Assert.IsType<RechargeViewModel>(app.ScreenViewModel);
        var tabs = (MoTabLayout)app.Phone.Top.FindViewById(Resource.Id.tabs_layout);
        // The second tab is selected on the real tab control, and the half-second delay lets its
        // page become the inner view model.
        app.Finger(() => { tabs.SelectTab(tabs.GetTabAt(1)); return Task.Delay(500); });

        Assert.Equal(1, recharge.SelectedIndex);
        var history = Assert.IsType<RechargeHistoryViewModel>(app.InnerViewModel);
        Assert.Same(recharge.Pages[1], history);
        // The history page must be the view model held at index 1 of the pages and list a 50.00
        // PLN top-up.
        Assert.Contains(history.RechargeHistory.OfType<RechargeItem>(), item => item.Amount == "50.00" && item.Currency == "PLN");
    }

    [Fact]
    public void NewPin_AsksForItAgainAndRefusesAMismatch()
    {
        var app = new PhoneWithApp();
        // Going on without choosing a login type leads to email and password login, which then
        // asks for a new PIN.
        app.Tap("GoButtonCommand");
        var login = (LoginViewModel)app.ScreenViewModel;
        login.Login = "demo@example.com";
        login.Password = "Demo123";
        app.Tap("LoginCommand");

        // After the first four digits, the screen asks for the PIN again.
        Assert.Equal(ScreenType.RepeatPin, Digits(app, 1, 2, 3, 4).CurrentScreen);
        // A different repeat keeps the lock screen open and shows the mismatch error.
        Assert.Equal(Wording.PAGE_PIN_PIN_SETUP_MISMATCH, Digits(app, 9, 9, 9, 9).ErrorMessage);
        Assert.Null(Digits(app, 1, 2, 3, 4)); // set: the lock screen has closed
    }

    [Fact]
    public void ShopTab_LoadsTheShopPageWithTheCustomersHeaderAndThePdfBridge()
    {
        var app = new PhoneWithApp();
        var main = app.DemoLoginToMainScreen();
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(ShopViewModel)));
        app.Tap("FirstButtonCommand"); // the demo alert: no web identity in demo mode

        // The shop is the last visible fragment of the top activity.
        var shop = ((FragmentActivity)app.Phone.Top).SupportFragmentManager.Fragments.LastOrDefault(f => f.IsVisible);
        Assert.IsType<ShopViewModel>(((IMvxView)shop).ViewModel);
        var web = (WebView)shop.View.FindViewById(Resource.Id.webview);
        Assert.Equal("https://www.telco.example/shop", web.Url);
        // The process data header sent with the page carries the customer id as JSON.
        Assert.Contains("\"customerId\":\"1000123\"", web.Headers[WebViewService.X_OPL_PROCESS_DATA_HEADER]);
        // The page can reach the PDF download bridge under its fixed JavaScript name.
        Assert.IsType<PdfDownloadInterface>(web.JavascriptInterfaces[WebViewClientWithPdfDownload.JS_BRIDGE_NAME]);
    }

    [Fact]
    public void QuickShopTab_LoadsTheShopPage()
    {
        var app = new PhoneWithApp();
        var main = app.QuickLoginToQuickMainScreen();
        // The quick shop is reached the same way, but only its URL is checked.
        app.Finger(() => main.NavigateCommand.ExecuteAsync(typeof(QuickShopViewModel)));
        app.Tap("FirstButtonCommand"); // the demo alert

        var shop = ((FragmentActivity)app.Phone.Top).SupportFragmentManager.Fragments.LastOrDefault(f => f.IsVisible);
        Assert.IsType<QuickShopViewModel>(((IMvxView)shop).ViewModel);
        Assert.Equal("https://www.telco.example/shop", ((WebView)shop.View.FindViewById(Resource.Id.webview)).Url);
    }
}
