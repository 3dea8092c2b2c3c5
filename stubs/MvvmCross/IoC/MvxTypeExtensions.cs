// Stands in for MvvmCross (MvxTypeExtensions): scanning an assembly for creatable types, filtering them
// by name, namespace or base type, and registering them under their interfaces or themselves.
using System.Reflection;

namespace MvvmCross.IoC;

public static class MvxTypeExtensions
{
    public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
    {
        Type[] types;
        try
        {
            types = assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            types = e.Types.Where(t => t != null).ToArray();
        }

        return types.Where(t => t.IsClass && !t.IsAbstract && t.GetConstructors().Length > 0);
    }

    public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        => types.Where(t => t.Name.EndsWith(endingWith));

    public static IEnumerable<Type> InNamespace(this IEnumerable<Type> types, string namespaceBase)
        => types.Where(t => t.Namespace != null && t.Namespace.StartsWith(namespaceBase));

    public static IEnumerable<Type> Inherits<TBase>(this IEnumerable<Type> types)
        => types.Where(t => typeof(TBase).IsAssignableFrom(t));

    public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        => types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

    public static IEnumerable<ServiceTypeAndImplementationTypePair> AsTypes(this IEnumerable<Type> types)
        => types.Select(t => new ServiceTypeAndImplementationTypePair(new List<Type> { t }, t));

    public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        => Mvx.IoCProvider.RegisterAsLazySingleton(pairs);

    public static void RegisterAsLazySingleton(this IMvxIoCProvider ioc, IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
    {
        foreach (var pair in pairs)
        {
            if (pair.ServiceTypes.Count == 0)
                continue;
            var implementationType = pair.ImplementationType;
            var shared = MvxIoCProvider.Lazy(() => ioc.IoCConstruct(implementationType));
            foreach (var serviceType in pair.ServiceTypes)
                ioc.RegisterType(serviceType, shared);
        }
    }

    public static void RegisterAsDynamic(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
    {
        var ioc = Mvx.IoCProvider;
        foreach (var pair in pairs)
        foreach (var serviceType in pair.ServiceTypes)
            ioc.RegisterType(serviceType, pair.ImplementationType);
    }
}
