/*
 * Wires the app's services into the MvvmCross IoC container. Setup hands the global
 * Mvx.IoCProvider to a chosen IIocConfiguration, which registers lazily built singletons for
 * storage, hashing, caching and the online API client. The default configuration also selects the
 * production APG URL settings before the base registrations run.
 */
using System.Net.Http;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Extensions;
using RalbeFen.Api.Online.Management;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using MvvmCross;
using MvvmCross.IoC;

namespace RalbeFen.Core
{
    public class IocSetup
    {
        /// <summary>
        /// The private constructor means the class is only used through the static Setup.
        /// </summary>
        private IocSetup()
        {
        }

        public static void Setup(IIocConfiguration configuration)
        {
            var mvx = Mvx.IoCProvider;

            configuration.Configure(mvx);
        }
    }
    
    public class BaseIocConfiguration : IIocConfiguration
    {
        /// <summary>
        /// Every registration here is lazy, so no instance is built until something first resolves
        /// its interface.
        /// </summary>
        public virtual void Configure(IMvxIoCProvider container)
        {
            // construct base singletons
            container.LazyConstructAndRegisterSingleton<IDataBase, DataBase>();
            container.LazyConstructAndRegisterSingleton<IMD5Crypto, MD5Crypto>();
            container.LazyConstructAndRegisterSingleton<ICacheService, CacheService>();
            container.LazyConstructAndRegisterSingleton<IApiCacheStorage, ApiCacheStorage>();
            container.LazyConstructAndRegisterSingleton<IPromotionCacheStorage, PromotionCacheStorage>();
            
            // setup API layer singletons for API requests
            typeof(OnlineApiClient).Assembly
               .CreatableTypes()
               .InNamespace(typeof(OnlineApiClient).Namespace)
               .EndingWith("Request")
               .AsInterfaces()
               .RegisterAsLazySingleton();

            // The namespace scan above registers each creatable type in the OnlineApiClient
            // namespace whose name ends in "Request" under the interfaces it implements. These two
            // request types are registered explicitly afterward.
            container.LazyConstructAndRegisterSingleton<IApiRequest, ApiRequest>();
            container.LazyConstructAndRegisterSingleton<IIdentityTokenApiRequest, IdentityTokenApiRequest>();

            // setup API layer singletons for API client
            container.LazyConstructAndRegisterSingleton<IOnlineApiClient, OnlineApiClient>();
        }
    }
    
    public class DefaultIocConfiguration : BaseIocConfiguration
    {
        public override void Configure(IMvxIoCProvider container)
        {
            // This is assigned before base.Configure, so the production URL config is already set
            // when registration runs.
            GlobalSettings.ApgConfig = new GlobalSettings.ApgUrlConfigProd();
            base.Configure(container);
        }
    }
}
