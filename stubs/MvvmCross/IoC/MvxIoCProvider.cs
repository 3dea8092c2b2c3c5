// Stands in for MvvmCross (MvxIoCProvider): the container. Registrations are singletons (made now or
// on first resolve) or dynamic (made on every resolve); construction picks the public constructor with
// the most parameters that it can fill, then fills [MvxInject] properties. An open generic registered
// as such (typeof(IFoo<>) -> typeof(Foo<>)) serves every closed form of it.
using MvvmCross.Base;

namespace MvvmCross.IoC;

public class MvxIoCProvider : MvxSingleton<IMvxIoCProvider>, IMvxIoCProvider
{
    private readonly Dictionary<Type, Func<object>> _resolvers = new();
    private readonly Dictionary<Type, Type> _openGenerics = new();
    private readonly object _lock = new();

    public static IMvxIoCProvider Initialize()
    {
        if (Instance != null)
            return Instance;
        var provider = new MvxIoCProvider();
        provider.RegisterSingleton<IMvxIoCProvider>(provider);
        return provider;
    }

    public bool CanResolve<T>() where T : class => CanResolve(typeof(T));

    public bool CanResolve(Type type)
    {
        lock (_lock)
            return FindResolver(type) != null;
    }

    public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

    public object Resolve(Type type)
    {
        // A failed resolve throws InvalidOperationException in this stub, while MvvmCross throws
        // its own MvxIoCResolveException, so a catch written for that type will not see it.
        if (!TryResolve(type, out var resolved))
            throw new InvalidOperationException($"Failed to resolve type {type?.FullName}");
        return resolved;
    }

    public bool TryResolve<T>(out T resolved) where T : class
    {
        var found = TryResolve(typeof(T), out var value);
        resolved = value as T;
        return found;
    }

    public bool TryResolve(Type type, out object resolved)
    {
        Func<object> resolver;
        lock (_lock)
            resolver = type == null ? null : FindResolver(type);
        resolved = resolver?.Invoke();
        return resolver != null;
    }

    public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

    /// <summary>A registered type as registered (dynamic ones are new each time), else a new constructed instance.</summary>
    public T Create<T>() where T : class => CanResolve<T>() ? Resolve<T>() : IoCConstruct<T>();

    public object IoCConstruct(Type type)
    {
        foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
        {
            var parameters = constructor.GetParameters();
            var arguments = new object[parameters.Length];
            var filled = true;
            for (var i = 0; i < parameters.Length && filled; i++)
            {
                if (TryResolve(parameters[i].ParameterType, out var argument))
                    arguments[i] = argument;
                else if (parameters[i].HasDefaultValue)
                    arguments[i] = parameters[i].DefaultValue;
                else
                    filled = false;
            }

            if (!filled)
                continue;
            var instance = constructor.Invoke(arguments);
            InjectProperties(instance);
            return instance;
        }

        throw new InvalidOperationException($"Failed to construct {type.FullName}: no constructor whose parameters can all be resolved");
    }

    public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom => RegisterType(typeof(TFrom), typeof(TTo));

    public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class => RegisterType(typeof(TInterface), () => constructor());

    public void RegisterType(Type tFrom, Type tTo)
    {
        if (tFrom.IsGenericTypeDefinition)
            lock (_lock)
                _openGenerics[tFrom] = tTo;
        else
            RegisterType(tFrom, () => IoCConstruct(tTo));
    }

    public void RegisterType(Type t, Func<object> constructor) => Set(t, constructor);

    public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class => RegisterSingleton(typeof(TInterface), theObject);

    public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class => RegisterSingleton(typeof(TInterface), () => theConstructor());

    public void RegisterSingleton(Type tInterface, object theObject) => Set(tInterface, () => theObject);

    public void RegisterSingleton(Type tInterface, Func<object> theConstructor) => Set(tInterface, Lazy(theConstructor));

    internal static Func<object> Lazy(Func<object> constructor)
    {
        var lazy = new Lazy<object>(constructor, LazyThreadSafetyMode.ExecutionAndPublication);
        return () => lazy.Value;
    }

    private void Set(Type type, Func<object> resolver)
    {
        lock (_lock)
            _resolvers[type] = resolver;
    }

    private Func<object> FindResolver(Type type)
    {
        if (_resolvers.TryGetValue(type, out var resolver))
            return resolver;
        if (type.IsGenericType && !type.IsGenericTypeDefinition
            && _openGenerics.TryGetValue(type.GetGenericTypeDefinition(), out var open))
            return () => IoCConstruct(open.MakeGenericType(type.GetGenericArguments()));

        return null;
    }

    private void InjectProperties(object instance)
    {
        foreach (var property in instance.GetType().GetProperties())
        {
            if (property.CanWrite && property.IsDefined(typeof(MvxInjectAttribute), true)
                && TryResolve(property.PropertyType, out var value))
                property.SetValue(instance, value);
        }
    }
}
