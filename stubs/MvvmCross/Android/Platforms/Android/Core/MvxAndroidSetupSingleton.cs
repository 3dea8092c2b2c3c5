// Stands in for MvvmCross's Android platform (MvxAndroidSetupSingleton): the one setup of the process. It is
// created on first use from the app's setup class (the one its MvxAndroidApplication registered, else the
// non-abstract MvxAndroidSetup subclass among the loaded assemblies) and given the application context; EnsureInitialized runs its two initialization phases once. It goes with the process (ClearAllSingletons).
using System.Reflection;
using Android.Content;

namespace MvvmCross.Platforms.Android.Core;

public class MvxAndroidSetupSingleton : MvvmCross.Base.MvxSingleton
{
    static MvxAndroidSetupSingleton()
    {
        OnClearAll(() => _instance = null);
    }

    private static readonly object Lock = new();
    private static MvxAndroidSetupSingleton _instance;
    private static Type _setupType;
    private MvxAndroidSetup _setup;
    private bool _initialized;

    public static void RegisterSetupType<TMvxAndroidSetup>() where TMvxAndroidSetup : MvxAndroidSetup, new()
        => _setupType = typeof(TMvxAndroidSetup);

    public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
    {
        lock (Lock)
        {
            if (_instance == null)
            {
                var setup = (MvxAndroidSetup)Activator.CreateInstance(_setupType ?? FindSetupType());
                setup.PlatformInitialize(applicationContext);
                _instance = new MvxAndroidSetupSingleton { _setup = setup };
            }

            return _instance;
        }
    }

    public virtual void EnsureInitialized()
    {
        lock (Lock)
        {
            if (_initialized)
                return;
            _initialized = true;
            _setup.InitializePrimary();
            _setup.InitializeSecondary();
        }
    }

    public TMvxAndroidSetup PlatformSetup<TMvxAndroidSetup>() where TMvxAndroidSetup : MvxAndroidSetup => _setup as TMvxAndroidSetup;

    private static Type FindSetupType()
    {
        var candidates = AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(a =>
            {
                try
                {
                    return a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    return e.Types.Where(t => t != null);
                }
            })
            .Where(t => !t.IsAbstract && !t.ContainsGenericParameters && typeof(MvxAndroidSetup).IsAssignableFrom(t)).ToList();
        return candidates.FirstOrDefault(t => !candidates.Any(other => other != t && other.IsSubclassOf(t)))
               ?? throw new InvalidOperationException("No MvxAndroidSetup class found in the loaded assemblies");
    }
}
