using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Com.Telvilin.Sdk.Injector.UI.Handler;
using RalbeFen.Droid.Utils.Telvilin;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Views;

namespace RalbeFen.Droid
{
    /// <summary>
    /// The app's Android application: starts MvvmCross through Setup, keeps the list of open views
    /// (activities and their fragments, oldest first) and configures the Telvilin SDK.
    /// </summary>
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, Core.App>, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Open views, oldest first: the presenter and BaseMainView read the newest.
        /// </summary>
        public static List<IMvxView> ViewList { get; } = new();

        /// <summary>
        /// Set to false by the messaging service when a push message arrives.
        /// </summary>
        public static bool ShouldStartApp { get; set; } = true;

        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            RegisterActivityLifecycleCallbacks(this);

            var telvilinListener = new TelvilinListener(this);
            InjectorActionHandler.OnInjectorListener = telvilinListener;
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            if (activity is IMvxView view)
                ViewList.Add(view);

            if (activity is FragmentActivity fragmentActivity)
                fragmentActivity.SupportFragmentManager.RegisterFragmentLifecycleCallbacks(new ViewListFragmentCallbacks(), true);
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (activity is IMvxView view)
                ViewList.Remove(view);
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
