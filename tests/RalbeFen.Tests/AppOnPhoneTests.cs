using Device;
using MvvmCross;
using MvvmCross.Views;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using System.Net;
using RalbeFen.Api.Online.Errors;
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
    public void Job1_Start_ShowsTheLoginTypeSelection()
    {
        Assert.IsType<LoginTypeSelectViewModel>(_app.ScreenViewModel);
    }

    [Fact]
    public async Task Job23_Online_TokenReadsAndRefreshAgainstTheServer()
    {
        // The app's URL setting (GlobalSettings.ApiHost) points at this machine, where the server stand-in listens.
        var server = ApiServer.StandInApi.Create(new[] { "--urls", GlobalSettings.ApiHost });
        await server.StartAsync();
        try
        {
            var client = Mvx.IoCProvider.Resolve<IOnlineApiClient>();
            var refused = await Assert.ThrowsAsync<ApiResponseException>(() => client.Auth.Login("demo@example.com", "bad", "phone", CancellationToken.None));
            Assert.Equal(HttpStatusCode.Unauthorized, refused.Error);

            var tokens = (await client.Auth.Login("demo@example.com", "Online123", "phone", CancellationToken.None)).Data;
            client.SetToken(tokens.AccessToken);
            Assert.Equal("1000123", (await client.Customer.GetCustomer("1000123", CancellationToken.None)).Data.Id);

            client.SetToken("expired");
            // A read already made is answered from the cache; one that must go to the server is refused.
            Assert.Equal("1000123", (await client.Customer.GetCustomer("1000123", CancellationToken.None)).Data.Id);
            var expired = await Assert.ThrowsAsync<ApiResponseException>(() =>
                client.Usage.GetBuckets("510500500", false, DataStrategy.NoCache, CancellationToken.None));
            Assert.Equal(HttpStatusCode.Unauthorized, expired.Error);

            var renewed = (await client.Auth.RefreshToken(tokens.RefreshToken, CancellationToken.None)).Data;
            client.SetToken(renewed.AccessToken);
            Assert.NotEmpty((await client.Usage.GetBuckets("510500500", false, DataStrategy.NoCache, CancellationToken.None)).Data);
        }
        finally
        {
            await server.StopAsync();
        }
    }
}
