using Device;
using MvvmCross;
using MvvmCross.Views;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Demo;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Droid;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("RalbeFen.Tests.ByName", "RalbeFen.Tests")]

namespace RalbeFen.Tests;

/// <summary>The app's jobs are steps of one session on one phone, so they run in the order of their names.</summary>
public class ByName : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
        testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
}

/// <summary>The app started as the phone starts it (stubs/Device): MainApplication, then the launcher.</summary>
public sealed class PhoneWithApp
{
    public MainLooper Looper { get; } = new();
    public Phone Phone { get; }

    public PhoneWithApp()
    {
        SynchronizationContext.SetSynchronizationContext(Looper);
        Phone = new Phone(typeof(MainApplication).Assembly.GetTypes());
        Phone.Launch();
        Phone.Settle(Looper);
    }

    public object ScreenViewModel => ((IMvxView)Phone.Top).ViewModel;

    public void Finger(Func<Task> action)
    {
        SynchronizationContext.SetSynchronizationContext(Looper);
        var task = action();
        Looper.RunUntilIdle(task, maxWaitMs: 3000);
        Phone.Settle(Looper);
    }
}

public class AppOnPhoneTests : IClassFixture<PhoneWithApp>
{
    private readonly PhoneWithApp _app;

    public AppOnPhoneTests(PhoneWithApp app) => _app = app;

    [Fact]
    public void Job1_Start_ShowsTheLoginTypeSelection()
    {
        Assert.IsType<LoginTypeSelectViewModel>(_app.ScreenViewModel);
    }
}
