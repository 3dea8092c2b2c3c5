/*
 * A base splash activity that records whether it is in the foreground and drives the MvvmCross app
 * start. On a first launch it starts the app normally. If the app has already started and this
 * splash is resumed, it resets the start, finishes itself and starts again. If it has started but
 * is not resumed, nothing happens.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using RalbeFen.Core.Utils;
using MvvmCross;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Application = Android.App.Application;

namespace RalbeFen.Droid.Utils
{
    [Register("ralbefen.droid.utilsCustomSplashScreenActivity")]
    public abstract class CustomSplashScreenActivity : MvxSplashScreenAppCompatActivity
    {
        #region VARIABLES

        /// <summary>
        /// This is true only between OnResume and OnPause.
        /// </summary>
        private bool _isResumed;

        #endregion

        #region CONSTRUCTORS

        protected CustomSplashScreenActivity(int resourceId = 0) : base(resourceId)
        {
        }

        protected CustomSplashScreenActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        protected override void OnResume()
        {
            _isResumed = true;

            base.OnResume();
        }

        protected override void OnPause()
        {
            _isResumed = false;

            base.OnPause();
        }

        protected override async Task RunAppStartAsync(Bundle bundle)
        {
            // If no IMvxAppStart is registered, the splash does nothing here.
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart mvxAppStart))
            {
                if (!mvxAppStart.IsStarted)
                {
                    await mvxAppStart.StartAsync(GetAppStartHint(bundle));
                }
                else if (_isResumed)
                {
                    // ResetStart clears the started flag, so the StartAsync below runs the start
                    // sequence again instead of being skipped.
                    mvxAppStart.ResetStart();
                    Finish();
                    await mvxAppStart.StartAsync(GetAppStartHint(bundle));
                }
            }
        }
    }
}
