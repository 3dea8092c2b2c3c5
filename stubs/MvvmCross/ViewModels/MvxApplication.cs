// Stands in for MvvmCross (MvxApplication): Initialize registers the app's types and its start;
// the registered start is resolvable as IMvxAppStart.
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross.ViewModels;

public abstract class MvxApplication : IMvxApplication
{
    public virtual void Initialize()
    {
    }

    protected IEnumerable<Type> CreatableTypes() => CreatableTypes(GetType().Assembly);

    protected IEnumerable<Type> CreatableTypes(Assembly assembly) => assembly.CreatableTypes();

    protected void RegisterAppStart(IMvxAppStart appStart) => Mvx.IoCProvider.RegisterSingleton(appStart);

    protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        => Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() => Mvx.IoCProvider.IoCConstruct<MvxAppStart<TViewModel>>());

    protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
        => Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() => Mvx.IoCProvider.IoCConstruct<TMvxAppStart>());
}
