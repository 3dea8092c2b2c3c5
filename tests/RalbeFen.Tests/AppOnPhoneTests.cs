using Device;
using MvvmCross;
using MvvmCross.Views;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Demo;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Droid;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("RalbeFen.Tests.ByName", "RalbeFen.Tests")]

namespace RalbeFen.Tests;

/// <summary>The steps of one session on one phone (AppOnPhoneTests) run in the order of their names.</summary>
public class ByName : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
        testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
}

/// <summary>The app freshly installed and started as the phone starts it (stubs/Device): MainApplication, then the launcher.</summary>
public sealed class PhoneWithApp
{
    public MainLooper Looper { get; } = new();
    public Phone Phone { get; }

    public PhoneWithApp()
    {
        Phone.EndProcess(uninstall: true);
        SynchronizationContext.SetSynchronizationContext(Looper);
        Phone = new Phone(typeof(MainApplication).Assembly.GetTypes());
        Phone.Launch();
        Phone.Settle(Looper);
    }

    public LoginViewModel Login { get; set; }

    public object ScreenViewModel => ((IMvxView)Phone.Top).ViewModel;

    /// <summary>The view model of the innermost view on screen: the fragment shown in the activity on top, else the activity's.</summary>
    public object InnerViewModel
    {
        get
        {
            var viewModel = ScreenViewModel;
            var manager = (Phone.Top as AndroidX.Fragment.App.FragmentActivity)?.SupportFragmentManager;
            while (manager?.Fragments.LastOrDefault(f => f.IsVisible && !OnOtherPage(f.View)) is { } fragment)
            {
                viewModel = (fragment as IMvxView)?.ViewModel ?? viewModel;
                manager = fragment.ChildFragmentManager;
            }
            return viewModel;
        }
    }

    /// <summary>As the host sees it: a view on a pager's page is on screen only while that page is the pager's current one.</summary>
    private static bool OnOtherPage(Android.Views.View view)
    {
        for (; view?.Parent is Android.Views.ViewGroup parent; view = parent)
            if (parent.Parent is AndroidX.ViewPager2.Widget.ViewPager2 pager && parent.IndexOfChild(view) != pager.CurrentItem)
                return true;
        return false;
    }

    /// <summary>The user closes the app and opens it again from its icon, as the host's "restart" does.</summary>
    public void Restart()
    {
        Looper.Forget();
        Phone.Restart();
        Phone.Settle(Looper);
    }

    /// <summary>What the phone itself does, as the host's "link", "push" and "network" do.</summary>
    public void Link(string url) => Finger(() => { Phone.OpenLink(url); return Task.CompletedTask; });

    public void Push(IDictionary<string, string> data) => Finger(() => { Phone.Push(data); return Task.CompletedTask; });

    public void Network(string kind) => Finger(() => { Phone.SwitchNetwork(kind); return Task.CompletedTask; });

    /// <summary>Presses the back button, as the host's "back" does.</summary>
    public void Back() => Finger(() => { Phone.Top.OnBackPressed(); return Task.CompletedTask; });

    /// <summary>Taps what a command of the view model on top is bound to, as the host's "run" does.</summary>
    public void Tap(string command, object owner = null)
    {
        var command0 = (System.Windows.Input.ICommand)(owner ?? ScreenViewModel).GetType().GetProperty(command).GetValue(owner ?? ScreenViewModel);
        Finger(() => command0 is MvvmCross.Commands.IMvxAsyncCommand asyncCommand ? asyncCommand.ExecuteAsync() : Task.Run(() => command0.Execute(null)));
    }

    /// <summary>The README's demo session (online with the server's password): e-mail login, no PIN, welcome, then the chosen account's main screen.</summary>
    public MainViewModel DemoLoginToMainScreen(int account = 1, string password = "Demo123", string email = "demo@example.com")
    {
        Tap("GoButtonCommand");
        var login = (LoginViewModel)ScreenViewModel;
        login.Login = email;
        login.Password = password;
        Tap("LoginCommand");
        Tap("SkipCommand");              // no PIN
        Tap("SecondButtonCommand");      // confirm
        Tap("StartCommand");             // welcome screen
        Tap("SecondButtonCommand");      // skip the contacts permission
        if (ScreenViewModel is ChangeAccountViewModel accounts)   // a customer of one account has no choice
            Tap("SelectAccountCommand", accounts.ChangeAccountItems[account]);
        if (ScreenViewModel is RalbeFen.Core.ViewModel.Alerts.DiscountAlertViewModel)
            Back();                      // the online customer's discount alert, which its data's timing may show first
        return (MainViewModel)ScreenViewModel;
    }

    /// <summary>The quick login of a number (the demo number 510100100) with its SMS code, to the quick main screen.</summary>
    public QuickMainViewModel QuickLoginToQuickMainScreen(string number = "510100100")
    {
        Finger(() => { ((LoginTypeSelectViewModel)ScreenViewModel).LoginTypeSelectCommand.Execute(LoginType.AUTO); return Task.CompletedTask; });
        Tap("GoButtonCommand");
        ((SmsQuickLoginViewModel)ScreenViewModel).RawInputNumber = number;
        Tap("NextCommand");
        ((SmsQuickLoginVerificationViewModel)ScreenViewModel).Code = "123456";
        Tap("VerifyBySmsCommand");
        return (QuickMainViewModel)ScreenViewModel;
    }

    public void Finger(Func<Task> action)
    {
        SynchronizationContext.SetSynchronizationContext(Looper);
        var task = action();
        Looper.RunUntilIdle(() => task.IsCompleted, maxWaitMs: 3000);
        Phone.Settle(Looper);
    }
}

[CollectionDefinition("Phone")]
public class PhoneCollection : ICollectionFixture<PhoneWithApp>
{
}

[Collection("Phone")]
public class AppOnPhoneTests
{
    private readonly PhoneWithApp _app;

    public AppOnPhoneTests(PhoneWithApp app) => _app = app;

    [Fact]
    public void Session1_Start_ShowsTheLoginTypeSelection()
    {
        Assert.IsType<LoginTypeSelectViewModel>(_app.ScreenViewModel);
    }

    [Fact]
    public void Session2_Login_RefusesAnEmptyFieldAndAWrongDemoPassword()
    {
        var select = Assert.IsType<LoginTypeSelectViewModel>(_app.ScreenViewModel);
        _app.Finger(() => { select.LoginTypeSelectCommand.Execute(LoginType.LOGIN_PASSWORD); return Task.CompletedTask; });
        _app.Finger(() => select.GoButtonCommand.ExecuteAsync());
        var login = _app.Login = Assert.IsType<LoginViewModel>(_app.ScreenViewModel);

        login.Login = "demo@example.com";
        login.Password = "";
        Assert.False(login.LoginCommand.CanExecute(null));

        login.Password = "wrong";
        _app.Finger(() => login.LoginCommand.ExecuteAsync());
        Assert.NotEqual(ApiServerScenario.Demo, AppSettings.ApiServerScenario);
    }

    [Fact]
    public void Session3_DemoLogin_SwitchesToTheDemoEnvironmentAndAnswersFromDemoData()
    {
        var login = _app.Login;
        login.Login = "demo@example.com";
        login.Password = "Demo123";
        _app.Finger(() => login.LoginCommand.ExecuteAsync());

        Assert.Equal(ApiServerScenario.Demo, AppSettings.ApiServerScenario);
        Assert.IsType<LockViewModel>(_app.ScreenViewModel);
        var client = Mvx.IoCProvider.Resolve<IOnlineApiClient>();
        Assert.IsType<DemoApiClient>(client);
        var buckets = client.Usage.GetBuckets("510600600", false, DataStrategy.NoCache, CancellationToken.None).Result.Data;
        Assert.Equal(3, buckets.Count);
        var notServed = Assert.ThrowsAsync<NotAvailableInDemoException>(() =>
            client.Payments.GetPaymentHistory(default, "1010101", DataStrategy.NoCache, CancellationToken.None)).Result;
    }

    [Fact]
    public void Session4_AfterTheDemoLogin_TheMainScreenShowsTheChosenAccountsDashboard()
    {
        _app.Tap("SkipCommand");              // no PIN
        _app.Tap("SecondButtonCommand");      // confirm
        _app.Tap("StartCommand");             // welcome screen
        _app.Tap("SecondButtonCommand");      // skip the contacts permission
        var accounts = Assert.IsType<RalbeFen.Core.ViewModel.ChangeAccount.ChangeAccountViewModel>(_app.ScreenViewModel);
        _app.Tap("SelectAccountCommand", accounts.ChangeAccountItems[1]);

        Assert.IsType<RalbeFen.Core.ViewModel.Main.MainViewModel>(_app.ScreenViewModel);
    }
}
