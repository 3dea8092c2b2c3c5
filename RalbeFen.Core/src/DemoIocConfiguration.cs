/*
 * Sets up the demo build in MvvmCross. It points GlobalSettings.ApgConfig at the demo URL
 * settings, then registers storage, hashing and cache services and the demo API client as lazy
 * singletons.
 */
using System.Reflection;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Demo;
using MvvmCross.IoC;

namespace RalbeFen.Core
{
    public class DemoIocConfiguration : IIocConfiguration
    {
        public void Configure(IMvxIoCProvider container)
        {
            GlobalSettings.ApgConfig = new GlobalSettings.ApgUrlConfigDemo();

            // With lazy registration the constructor runs only on first resolve, so a dependency
            // has to be registered by that time, not before this line.
            container.LazyConstructAndRegisterSingleton<IDataBase, DataBase>();
            container.LazyConstructAndRegisterSingleton<IMD5Crypto, MD5Crypto>();
            container.LazyConstructAndRegisterSingleton<ICacheService, CacheService>();
            container.LazyConstructAndRegisterSingleton<IApiCacheStorage, ApiCacheStorage>();
            container.LazyConstructAndRegisterSingleton<IPromotionCacheStorage, PromotionCacheStorage>();
            // Every creatable class in DemoApiClient's assembly and namespace whose name ends in
            // Request is registered under its interfaces as a lazy singleton.
            container
                .RegisterAsLazySingleton(typeof(DemoApiClient)
                                             .GetTypeInfo()
                                             .Assembly
                                             .CreatableTypes()
                                             .InNamespace(typeof(DemoApiClient).Namespace)
                                             .EndingWith("Request")
                                             .AsInterfaces());
            // IOnlineApiClient resolves to the demo client in this configuration.
            container.LazyConstructAndRegisterSingleton<IOnlineApiClient, DemoApiClient>();
        }
    }
}
