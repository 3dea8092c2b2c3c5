// Stands in for MvvmCross (MvxSetup, MvxSetup<TApplication>): the platform-neutral part of start-up.
// InitializePrimary creates the container and registers the core services (view model loader, main-thread
// and view dispatcher from the platform's CreateViewDispatcher, navigation service) and loads the [MvxPlugin]
// classes of the plugin assemblies; InitializeSecondary builds the app, registers it as IMvxApplication and
// calls its Initialize (which registers the app's types and its IMvxAppStart).
using System.Reflection;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Core;

public abstract class MvxSetup
{
    public virtual void InitializePrimary()
    {
        var ioc = MvxIoCProvider.Initialize();
        ioc.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader(ioc));
        var dispatcher = CreateViewDispatcher();
        ioc.RegisterSingleton(dispatcher);
        ioc.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(dispatcher);
        ioc.RegisterSingleton<IMvxNavigationService>(() => CreateNavigationService(ioc));
        foreach (var pluginType in GetPluginAssemblies().SelectMany(a => a.CreatableTypes())
                     .Where(t => t.IsDefined(typeof(MvxPluginAttribute)) && typeof(IMvxPlugin).IsAssignableFrom(t)))
            ((IMvxPlugin)Activator.CreateInstance(pluginType)).Load();
    }

    public virtual void InitializeSecondary()
    {
        var ioc = Mvx.IoCProvider;
        var app = CreateApp(ioc);
        ioc.RegisterSingleton(app);
        app.Initialize();
    }

    /// <summary>The loaded non-framework assemblies and, transitively, the non-framework assemblies they reference.</summary>
    protected virtual IEnumerable<Assembly> GetPluginAssemblies()
    {
        static bool IsFramework(string name) => name.StartsWith("System") || name.StartsWith("Microsoft") || name is "netstandard" or "mscorlib";

        var found = AppDomain.CurrentDomain.GetAssemblies().Where(a => !IsFramework(a.GetName().Name))
            .GroupBy(a => a.GetName().Name).ToDictionary(g => g.Key, g => g.First());
        var pending = new Queue<Assembly>(found.Values);
        while (pending.Count > 0)
        {
            foreach (var name in pending.Dequeue().GetReferencedAssemblies())
            {
                if (found.ContainsKey(name.Name) || IsFramework(name.Name))
                    continue;
                try
                {
                    found[name.Name] = Assembly.Load(name);
                    pending.Enqueue(found[name.Name]);
                }
                catch (Exception)
                {
                    found[name.Name] = null;
                }
            }
        }

        return found.Values.Where(a => a != null);
    }

    protected abstract IMvxViewDispatcher CreateViewDispatcher();

    protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);

    protected virtual IMvxNavigationService CreateNavigationService(IMvxIoCProvider iocProvider)
        => iocProvider.IoCConstruct<MvxNavigationService>();
}

public abstract class MvxSetup<TApplication> : MvxSetup where TApplication : class, IMvxApplication
{
    protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
}
