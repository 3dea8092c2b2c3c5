/*
 * Covers what reaches the app from the phone itself: values published to Firebase Remote Config,
 * network changes, deep links and push messages. Remote config values are set through a static
 * Publish shared by every app in the process, so each test that sets one clears it back to null in
 * finally. Restart starts the same installed app again, so it reads the config anew. Network
 * switches the phone between states such as "off" and "wifi".
 */
using Firebase.RemoteConfig;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.AppRate;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Notification;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Messages;
using RalbeFen.Core.ViewModel.Messages.Items;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Utils;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>What the phone itself brings to the app: remote config, the network, links and pushes.</summary>
public class PhoneEventsTests
{
    [Fact]
    public void Alerts_RequiredUpdateAndMaintenanceFromRemoteConfig_NoNetworkRefusesTheAccountAndTheOnlineLogin()
    {
        var app = new PhoneWithApp();
        try
        {
            // A required version above the app's own makes the update screen mandatory.
            FirebaseRemoteConfig.Publish("RequiredUpdateVersion", "99.0");
            app.Restart();
            Assert.True(Assert.IsType<AppUpdateViewModel>(app.ScreenViewModel).IsRequiredUpdate);

            // Published on top of the required update, maintenance mode brings its own screen
            // after the restart.
            FirebaseRemoteConfig.Publish("MaintenanceModeEnabled", "true");
            app.Restart();
            Assert.IsType<MaintenanceModeViewModel>(app.ScreenViewModel);
        }
        finally
        {
            FirebaseRemoteConfig.Publish("RequiredUpdateVersion", null);
            FirebaseRemoteConfig.Publish("MaintenanceModeEnabled", null);
        }

        // With both values cleared, a restart brings back the normal start screen.
        app.Restart();
        app.Tap("GoButtonCommand");
        var login = (LoginViewModel)app.ScreenViewModel;
        login.Login = "demo@example.com";
        login.Password = "Demo123";
        // These taps walk from login through the screens that follow it up to the account chooser;
        // SecondButtonCommand is needed twice. Each tap acts on the screen the previous one left.
        foreach (var command in new[] { "LoginCommand", "SkipCommand", "SecondButtonCommand", "StartCommand", "SecondButtonCommand" })
            app.Tap(command);
        var accounts = Assert.IsType<ChangeAccountViewModel>(app.ScreenViewModel);
        app.Network("off");
        // With the network off, selecting an account must keep the chooser on screen and show the
        // no-network message.
        app.Tap("SelectAccountCommand", accounts.ChangeAccountItems[1]);
        Assert.Same(accounts, app.ScreenViewModel);
        Assert.Equal(Wording.ERROR_NO_NETWORK, accounts.ErrorMessage);

        // Online, with no network the login's request fails as on Android: the no-network message; back online it goes through.
        var server = ApiServer.StandInApi.Create(new[] { "--urls", RalbeFen.Core.Utils.GlobalSettings.ApiHost });
        Task.Run(() => server.StartAsync()).Wait();   // off the app's main looper, which no one turns here
        try
        {
            app = new PhoneWithApp();
            app.Tap("GoButtonCommand");
            login = (LoginViewModel)app.ScreenViewModel;
            login.Login = "demo@example.com";
            login.Password = "Online123";
            app.Network("off");
            app.Tap("LoginCommand");
            Assert.Equal(Wording.ERROR_NO_NETWORK, login.ApiErrorMessage);
            app.Network("wifi");
            app.Tap("LoginCommand");
            // A different screen after the second login shows that the request went through once
            // the network was back.
            Assert.NotSame(login, app.ScreenViewModel);
        }
        finally
        {
            // Stopped off the looper for the same reason, and in finally, so a failed assert does
            // not leave the server listening.
            Task.Run(() => server.StopAsync()).Wait();
        }
    }

    [Fact]
    public void Deeplinks_ALinkFromOutsideOpensItsScreen()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen();

        // The link arrives while the app is logged in and opens the recharges screen.
        app.Link("pl.dravarix://recharges");

        Assert.IsType<RechargeViewModel>(app.ScreenViewModel);
    }

    [Fact]
    public void Messages_APushArrivesAndTheMessagesListShowsIt()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen();

        // The payload carries issuer, title and body, and the title is what the messages list
        // shows.
        app.Push(new Dictionary<string, string> { ["issuer"] = "MS Push", ["title"] = "Invoice", ["body"] = "Your invoice is ready" });
        Assert.IsType<ShortNotificationItemViewModel>(app.InnerViewModel);   // the app is open: its short notification shows
        app.Back();
        // After Back from the notification, the dashboard's navigation bar opens the messages.
        app.Tap("MessagesCommand", ((DashboardViewModel)app.InnerViewModel).NavigationBarViewModel);

        var messages = Assert.IsType<MessagesViewModel>(app.InnerViewModel);
        // Exactly one message is listed, so the push was stored once.
        Assert.Equal("Invoice", Assert.IsType<MessageItemViewModel>(Assert.Single(messages.MessageItems)).Title);
    }

    [Fact]
    public void AppRate_RateRecordsTheAnswerForThisVersion()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen();
        try
        {
            // Zero error-free days makes the prompt due at once. The loop allows up to six
            // restarts for it to show.
            FirebaseRemoteConfig.Publish("ShowAppRateSuggestionAfterErrorFreeDays", "0");
            for (var i = 0; i < 6 && app.InnerViewModel is not AppRateViewModel; i++)
                app.Restart();
            Assert.IsType<AppRateViewModel>(app.InnerViewModel);

            // The answer is recorded for this version, so the two restarts below must not bring
            // the prompt back.
            app.Tap("MainButtonCommand", app.InnerViewModel);
            Assert.IsNotType<AppRateViewModel>(app.InnerViewModel);
            app.Restart();
            app.Restart();
            Assert.IsNotType<AppRateViewModel>(app.InnerViewModel);
        }
        finally
        {
            FirebaseRemoteConfig.Publish("ShowAppRateSuggestionAfterErrorFreeDays", null);
        }
    }
}
