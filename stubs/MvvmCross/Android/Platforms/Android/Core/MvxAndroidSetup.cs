// Stands in for MvvmCross's Android platform (MvxAndroidSetup, MvxAndroidSetup<TApplication>): the Android
// start-up on top of the core MvxSetup. It keeps the application context (IMvxAndroidGlobals) and registers
// the globals, the view presenter (IMvxAndroidViewPresenter, built from the view assemblies), the top-activity
// tracker (registered as the application's activity lifecycle callbacks) and the custom target bindings
// (FillTargetFactories).
using System.Reflection;
using Android.App;
using Android.Content;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core;

public abstract class MvxAndroidSetup : MvxSetup, IMvxAndroidGlobals
{
    private IMvxAndroidViewPresenter _presenter;

    public Context ApplicationContext { get; private set; }

    protected IMvxAndroidViewPresenter Presenter => _presenter ??= CreateViewPresenter();

    protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

    public virtual void PlatformInitialize(Context applicationContext)
    {
        ApplicationContext = applicationContext;
    }

    public override void InitializePrimary()
    {
        var ioc = MvxIoCProvider.Initialize();
        ioc.RegisterSingleton<IMvxAndroidGlobals>(this);
        base.InitializePrimary();
        ioc.RegisterSingleton(Presenter);
        ioc.RegisterSingleton(CreateAndroidCurrentTopActivity());
        var registry = new MvxTargetBindingFactoryRegistry();
        ioc.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);
        FillTargetFactories(registry);
    }

    protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

    protected virtual IMvxAndroidCurrentTopActivity CreateAndroidCurrentTopActivity()
    {
        var topActivity = new MvxApplicationCallbacksCurrentTopActivity();
        ((ApplicationContext ?? global::Android.App.Application.Context) as global::Android.App.Application)?.RegisterActivityLifecycleCallbacks(topActivity);
        return topActivity;
    }

    protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
    {
    }
}

public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication
{
    protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
}
