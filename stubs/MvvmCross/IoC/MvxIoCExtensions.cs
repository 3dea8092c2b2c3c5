// Stands in for MvvmCross (MvxIoCExtensions): the registration shortcuts the app calls on the container.
namespace MvvmCross.IoC;

public static class MvxIoCExtensions
{
    public static void LazyConstructAndRegisterSingleton<TInterface, TType>(this IMvxIoCProvider ioc)
        where TInterface : class where TType : class, TInterface
        => ioc.RegisterSingleton<TInterface>(() => ioc.IoCConstruct<TType>());

    public static void LazyConstructAndRegisterSingleton<TInterface>(this IMvxIoCProvider ioc, Func<TInterface> constructor)
        where TInterface : class
        => ioc.RegisterSingleton<TInterface>(constructor);

    public static void LazyConstructAndRegisterSingleton<TInterface, TParameter1, TParameter2, TParameter3, TParameter4>(
        this IMvxIoCProvider ioc, Func<TParameter1, TParameter2, TParameter3, TParameter4, TInterface> constructor)
        where TInterface : class where TParameter1 : class where TParameter2 : class where TParameter3 : class where TParameter4 : class
        => ioc.RegisterSingleton(() => constructor(ioc.Resolve<TParameter1>(), ioc.Resolve<TParameter2>(),
            ioc.Resolve<TParameter3>(), ioc.Resolve<TParameter4>()));

    public static TType ConstructAndRegisterSingleton<TInterface, TType>(this IMvxIoCProvider ioc)
        where TInterface : class where TType : class, TInterface
    {
        var instance = ioc.IoCConstruct<TType>();
        ioc.RegisterSingleton<TInterface>(instance);
        return instance;
    }
}
