// Stands in for MvvmCross's Android platform (MvxAndroidApplication, MvxAndroidApplication<TMvxAndroidSetup,
// TApplication>): the app's Android application; it names the setup class that MvxAndroidSetupSingleton
// creates.
using Android.Runtime;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views;

public abstract class MvxAndroidApplication : global::Android.App.Application
{
    protected MvxAndroidApplication()
    {
        Instance = this;
    }

    protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        Instance = this;
    }

    public static MvxAndroidApplication Instance { get; private set; }
}

public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
    where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
    where TApplication : class, IMvxApplication
{
    protected MvxAndroidApplication()
    {
        MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
    }

    protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
    }
}
