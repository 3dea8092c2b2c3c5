/*
 * Sets up the MvvmCross application. Initialize picks the API scenario and IoC configuration from
 * stored settings, then fills the container with services, processors, factories and view models
 * and names AppStart as the start object. Most registrations are lazy singletons built on first
 * resolve, but a few objects are built immediately, so their dependencies must already be
 * registered when their line runs. Several factories receive lazily evaluated sequences of
 * strategies, services or processors, which are resolved only when the factory enumerates them.
 * ResetAllTypes repeats the registration pass after the platform-side reset callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Deeplink.Strategies;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Discover.Factories.GiftOffers;
using RalbeFen.Core.Services.Dashboard.Converters;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.Vases.Parameters;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Adapters;
using RalbeFen.Core.Utils.Device;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Processors;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using RalbeFen.Core.ViewModel.Shop.Processors;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace RalbeFen.Core
{
    public class App : MvxApplication
    {
        /// <summary>
        /// Set by platform code. ResetAllTypes calls it, when it is set, before registering again.
        /// </summary>
        public Action ResetNativeTypes { get; set; }

        /// <summary>
        /// The order matters: the scenario and IoC configuration are set before the container is
        /// filled, and the AppStart returned by the registration pass is the object registered as
        /// the start object.
        /// </summary>
        public override void Initialize()
        {
            SetupApiConfiguration();
            var appStart = RegisterAllTypes();
            RegisterAppStart(appStart);
        }

        /// <summary>
        /// Runs the native reset, then the caller's action, then the full registration pass again;
        /// either callback may be null. The returned AppStart is discarded, RegisterAppStart is not
        /// repeated and SetupApiConfiguration is not rerun, so the API scenario stays as it was
        /// chosen in Initialize.
        /// </summary>
        public void ResetAllTypes(Action afterResetNativeTypesAction)
        {
            ResetNativeTypes?.Invoke();
            afterResetNativeTypesAction?.Invoke();
            RegisterAllTypes();
        }
        
        /// <summary>
        /// Convention rules come first. CreatableTypes lists the constructible classes MvvmCross
        /// scans, each filter picks classes by name suffix or base type, and AsInterfaces registers
        /// a class under every interface it implements. Explicit registrations follow, and a later
        /// registration for an interface replaces an earlier one.
        /// </summary>
        private AppStart RegisterAllTypes()
        {
            // Lazy singleton: one instance per class, created the first time it is resolved.
            CreatableTypes()
                .EndingWith("Repository").AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Source").AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Service").AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Factory").AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Mapper").AsInterfaces()
                .RegisterAsLazySingleton();

            // Registered under their own concrete types and as dynamic, so each resolve builds a
            // new instance and item view models never share one object.
            CreatableTypes()
                .Inherits<IDashboardItemVm>().AsTypes()
                .RegisterAsDynamic();

            CreatableTypes()
                .Inherits<ISearchProductItemViewModel>().AsTypes()
                .RegisterAsDynamic();

            CreatableTypes()
                .EndingWith("Strategy").AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Manager").AsInterfaces()
                .RegisterAsLazySingleton();
            
            // Unlike the other suffix rules, adapters are dynamic, so each resolve returns a new
            // instance.
            CreatableTypes()
                .EndingWith("Adapter").AsInterfaces()
                .RegisterAsDynamic();

            CreatableTypes()
                .EndingWith("Filter").AsInterfaces()
                .RegisterAsLazySingleton();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IJsonService, JsonService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDemoApiFactory, DemoApiFactory>();

            Mvx.IoCProvider.RegisterType<ITaskAdapter, TaskAdapter>();
            Mvx.IoCProvider.RegisterType<IConnectivityAdapter, ConnectivityAdapter>();
            
            Mvx.IoCProvider.RegisterType<IOfferVoucherViewModel, OfferVoucherViewModel>();
            
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IVasesNormalParameterCreator, VasesNormalParameterCreator>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IVasesFixParameterCreator, VasesFixParameterCreator>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IVasesTechnicalParameterCreator, VasesTechnicalParameterCreator>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IVasesOttParameterCreator, VasesOttParameterCreator>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IConsentsHelpers, ConsentsHelpers>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDateTimeHelpers, DateTimeHelpers>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDeviceInfoUtils, DeviceInfoUtils>();
            // Built through a factory, so the four listed dependencies are resolved from the
            // container only when the navigation service is first needed.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMoNavigationService, IMvxViewModelLoader, IMvxViewDispatcher, IMvxIoCProvider, IAppRemoteConfigService>((loader, dispatcher, provider, appRemoteConfig) => new MoNavigationService(loader, dispatcher, provider, appRemoteConfig));

            // Not lazy: the serializer is constructed here, during registration, so any
            // dependencies it takes must already be registered above this line.
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IJsonSerializer, JsonSerializer>();
            
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IQuickPrepaidSummaryFactory, QuickPrepaidSummaryFactory>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPrepaidSummaryFactory, PrepaidSummaryFactory>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferItemsProcessor<AiRecommendation>, AiRecommendationOfferItemsProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferItemsProcessor<NbaContent>, NbaRecommendationOfferItemsProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGhostProcessor, NbaRecommendationGhostProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferRetentionProcessor, NbaRecommendationRetentionOfferProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IShopOfferProcessor, ShopOfferProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INbaRecommendationProcessor, NbaRecommendationProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferItemTextProcessor<NbaContent>, OfferItemTextProcessor<NbaContent>>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferItemTextProcessor<AiRecommendation>, OfferItemTextProcessor<AiRecommendation>>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGiftOfferProcessor, GiftOfferProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGbDonationProcessor, GbDonationProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IShortcutsOfferProcessor, ShortcutsOfferProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INbaRecommendationTemplateProcessor, NbaRecommendationTemplateProcessor>();
            
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferItemsFactory, OfferItemsFactory>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IJsonFileReader, JsonFileReader>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDefaultGhostActionDescriptorProvider, DefaultGhostActionDescriptorProvider>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDashboardGhostTypeConverter, DashboardGhostTypeConverter>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ICustomerCodeValidator, CustomerCodeValidator>();
            
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferTextProcessor<AiRecommendation>, AiRecommendationOfferTextProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferTextProcessor<NbaContent>, NbaRecommendationOfferTextProcessor>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferCollectionContentEnricher<NbaContent>, NbaRecommendationCollectionContentEnricher>();
            // The guard keeps a registration made earlier, for example on a previous pass or by
            // platform setup. Only when none exists does it fall back to the MAUI AppInfo.Current
            // instance, which is read on first resolve.
            if (!Mvx.IoCProvider.CanResolve<Microsoft.Maui.ApplicationModel.IAppInfo>())
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton(() => Microsoft.Maui.ApplicationModel.AppInfo.Current);

            // Same guard: the custom IPermissions implementation is registered only when nothing
            // already resolves the interface.
            if (!Mvx.IoCProvider.CanResolve<IPermissions>())
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPermissions, PermissionsCustomImplementation>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOfferActionCommandFactory, OfferActionCommandFactory>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IShopActionCommandFactory, ShopActionCommandFactory>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IStoredDeeplinkProvider, StoredDeeplinkProvider>();
            Mvx.IoCProvider
                .LazyConstructAndRegisterSingleton<ICardShortcutsViewModel, CardShortcutsViewModel>();

            Mvx.IoCProvider.RegisterType<IDashboardNavigationBarViewModel, DashboardNavigationBarViewModel>();

            // Stores a resolver delegate instead of an instance, so the analytics service is
            // looked up each time the delegate is invoked.
            AnalyticsServiceSingleton.AnalyticsServiceResolveAction = () =>
                Mvx.IoCProvider.Resolve<IApiAnalyticsService>();

            // The strategy sequence is lazy, so strategies are resolved when the factory
            // enumerates it, not here.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDeeplinkStrategyFactory>(() => new DeeplinkStrategyFactory(GetDeeplinkStrategies()));

            // Every dependency is resolved only when IDiscoverService is first resolved. The two
            // offer-service sequences stay lazy until DiscoverService enumerates them.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDiscoverService>(() =>
                new DiscoverService(
                    Mvx.IoCProvider.Resolve<IConsentsService>(),
                    Mvx.IoCProvider.Resolve<IPromotionService>(),
                    GetCollectionOfferService(),
                    GetSingleOfferService(),
                    Mvx.IoCProvider.Resolve<IMvxIoCProvider>()));

            // Receives the five per-method strategies from GetPaymentStrategies, plus the
            // bank-card list strategy and the BLIK-without-one-click strategy as separate
            // dependencies.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPaymentStrategyFactory>(() =>
                new PaymentStrategyFactory(
                    GetPaymentStrategies(),
                    Mvx.IoCProvider.Resolve<IBankCardListStrategy>(),
                    Mvx.IoCProvider.Resolve<IBlikWithoutOneClickRegistrationPaymentStrategy>()));

            // Combines the NbaContent and AiRecommendation item processors registered above with
            // the shared IOfferItemsFactory.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IFillableOfferItemsFactory>(() =>
            {
                var offerItemProcessor = Mvx.IoCProvider.Resolve<IOfferItemsFactory>();
                return new FillableOfferItemsFactory(GetOfferItemProcessors(), offerItemProcessor);
            });

            // This registration should be done at the end of this method
            return Mvx.IoCProvider.ConstructAndRegisterSingleton<IAppStart, AppStart>();
            
        }

        /// <summary>
        /// Reads the stored scenario, which is Production when nothing is stored. AppSettings
        /// resolves ISettings from the container, so the settings plugin must be registered before
        /// Initialize runs.
        /// </summary>
        private static void SetupApiConfiguration()
        {
            GlobalSettings.ApiConfiguration = AppSettings.ApiServerScenario;
            
            // Demo swaps in the demo IoC configuration, and every other scenario uses the default
            // one.
            if (GlobalSettings.ApiConfiguration is ApiServerScenario.Demo)
            {
                IocSetup.Setup(new DemoIocConfiguration());
            }
            else
            {
                IocSetup.Setup(new DefaultIocConfiguration());
            }
        }

        /// <summary>
        /// An iterator, so each enumeration rescans CreatableTypes for names ending in
        /// DeeplinkStrategy and resolves one instance per class.
        /// </summary>
        private IEnumerable<IDeeplinkStrategy> GetDeeplinkStrategies()
        {
            var types = CreatableTypes().EndingWith("DeeplinkStrategy").AsInterfaces();
            foreach (var type in types)
            {
                // Resolves through the first generic interface the class implements. These names
                // also end in Strategy, so that interface was registered as a lazy singleton
                // above, and repeated enumeration yields the same instances.
                yield return (IDeeplinkStrategy) Mvx.IoCProvider.Resolve(type.ServiceTypes.FirstOrDefault(s => s.IsGenericType));
            }
        }
        
        private IEnumerable<ICollectionOfferService> GetCollectionOfferService()
        {
            // Selects classes by assignability instead of by name, so every constructible
            // ICollectionOfferService implementation is included, each resolved through its first
            // generic interface.
            var types = CreatableTypes().Where(baseType => typeof(ICollectionOfferService).IsAssignableFrom(baseType)).AsInterfaces();
            foreach (var type in types)
            {
                yield return (ICollectionOfferService) Mvx.IoCProvider.Resolve(type.ServiceTypes.FirstOrDefault(s => s.IsGenericType));
            }
        }

        private IEnumerable<ISingleOfferService> GetSingleOfferService()
        {
            // Same scan and resolution, for ISingleOfferService implementations.
            var types = CreatableTypes().Where(baseType => typeof(ISingleOfferService).IsAssignableFrom(baseType)).AsInterfaces();
            foreach (var type in types)
            {
                yield return (ISingleOfferService) Mvx.IoCProvider.Resolve(type.ServiceTypes.FirstOrDefault(s => s.IsGenericType));
            }
        }

        /// <summary>
        /// Resolves the five per-method strategies in this fixed order on every enumeration.
        /// </summary>
        internal static IEnumerable<IPaymentStrategy> GetPaymentStrategies()
        {
            yield return Mvx.IoCProvider.Resolve<IPaymentStrategy<PayByLink>>();
            yield return Mvx.IoCProvider.Resolve<IPaymentStrategy<BankCard>>();
            yield return Mvx.IoCProvider.Resolve<IPaymentStrategy<BankCardOneClick>>();
            yield return Mvx.IoCProvider.Resolve<IPaymentStrategy<Blik>>();
            yield return Mvx.IoCProvider.Resolve<IPaymentStrategy<BlikOneClick>>();
        }

        /// <summary>
        /// NbaContent comes first, then AiRecommendation; both are the lazy singletons registered
        /// above.
        /// </summary>
        internal static IEnumerable<IOfferItemsProcessor> GetOfferItemProcessors()
        {
            yield return Mvx.IoCProvider.Resolve<IOfferItemsProcessor<NbaContent>>();
            yield return Mvx.IoCProvider.Resolve<IOfferItemsProcessor<AiRecommendation>>();
        }
    }
}
