/*
 * Switches the app between demo and production API back ends by rewriting the scenario setting and
 * rebuilding the IoC registrations. The public methods set AppSettings.ApiServerScenario.
 * ResetRegisteredTypes then passes RegisterApiClient to the app's ResetAllTypes and asks the
 * caller to restart its services. RegisterApiClient reads that setting, so the setting must be
 * written before the reset.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Management;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Demo;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Demo
{
    public class EnvironmentService : IEnvironmentService
    {
        private readonly IMvxApplication _application;
        private readonly IMvxIoCProvider _provider;

        public EnvironmentService(IMvxApplication application, IMvxIoCProvider provider)
        {
            _application = application;
            _provider = provider;
        }

        public void ResetRegisteredTypes(IRestartServices viewModel)
        {
            // If the application is not Core.App, nothing is reset and RestartServices is not
            // called either.
            if (_application is not Core.App app)
            {
                return;
            }

            app.ResetAllTypes(RegisterApiClient);
            viewModel.RestartServices();
        }

        public void ChangeToDemoEnvironment(IRestartServices viewModel)
        {
            ChangeEnvironment(ApiServerScenario.Demo, viewModel);
        }

        public void ChangeToProductionEnvironment(IRestartServices viewModel)
        {
            // Only a demo session is switched back, and calling this in any other scenario does
            // nothing.
            if (AppSettings.ApiServerScenario == ApiServerScenario.Demo)
            {
                ChangeEnvironment(ApiServerScenario.Production, viewModel);
            }
        }

        private void ChangeEnvironment(ApiServerScenario apiServerScenario, IRestartServices viewModel)
        {
            AppSettings.ApiServerScenario = apiServerScenario;
            ResetRegisteredTypes(viewModel);
        }

        private void RegisterApiClient()
        {
            GlobalSettings.ApiConfiguration = AppSettings.ApiServerScenario;
            // Any scenario other than Demo falls through to the production URL config and the
            // online client.
            if (GlobalSettings.ApiConfiguration == ApiServerScenario.Demo)
            {
                GlobalSettings.ApgConfig = new GlobalSettings.ApgUrlConfigDemo();
                // Every creatable type in the demo client's namespace whose name ends in "Request"
                // is registered as a lazy singleton under its interfaces.
                typeof(DemoApiClient).Assembly.CreatableTypes()
                    .InNamespace(typeof(DemoApiClient).Namespace)
                    .EndingWith("Request")
                    .AsInterfaces()
                    .RegisterAsLazySingleton();

                _provider.LazyConstructAndRegisterSingleton<IOnlineApiClient, DemoApiClient>();
                // Returning here means the demo branch never registers IConnectionService.
                return;
            }

            GlobalSettings.ApgConfig = new GlobalSettings.ApgUrlConfigProd();
            RegisterOnlineApiClient();

            // Unlike the lazy registrations above, this constructs ConnectionService immediately.
            _provider.ConstructAndRegisterSingleton<IConnectionService, ConnectionService>();
        }

        private void RegisterOnlineApiClient()
        {
            typeof(OnlineApiClient).Assembly.CreatableTypes()
                .InNamespace(typeof(OnlineApiClient).Namespace)
                .EndingWith("Request")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            _provider.LazyConstructAndRegisterSingleton<IApiRequest, ApiRequest>();
            _provider.LazyConstructAndRegisterSingleton<IIdentityTokenApiRequest, IdentityTokenApiRequest>();
            // IOnlineApiClient resolves to OnlineApiClient here and to DemoApiClient in the demo
            // branch.
            _provider.LazyConstructAndRegisterSingleton<IOnlineApiClient, OnlineApiClient>();
        }

    }
}
