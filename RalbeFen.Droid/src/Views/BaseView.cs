using System;
using Android.App;
using Android.Content;
using AndroidX.AppCompat.Widget;
using RalbeFen.Core.Utils;
using MvvmCross.Platforms.Android.Views;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity behind every screen: the binding target of the screens' binding sets, the shared
    /// toolbar set-up and the platform back press.
    /// </summary>
    public abstract class BaseView : MvxActivity
    {
        /// <summary>
        /// Raised with every result that comes back to this activity, for callers that started
        /// an activity for result from it.
        /// </summary>
        public event Action<int, Result, Intent> ActivityResult;

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            ActivityResult?.Invoke(requestCode, resultCode, data);
        }

        /// <summary>
        /// Makes the layout's navigation toolbar the action bar; layouts without one keep none.
        /// </summary>
        protected void InitToolbar()
        {
            var toolbar = FindViewById<Toolbar>(Resource.Id.navigationToolbar);
            if (toolbar != null)
                SetSupportActionBar(toolbar);
        }

        /// <summary>
        /// The platform's own back press (finish or pop); a failure is logged, not thrown.
        /// </summary>
        protected void TryMakeNativeOnBackPressed()
        {
            try
            {
                base.OnBackPressed();
            }
            catch (Exception ex)
            {
                Log.Exception(this, "Cannot make native back pressed", ex, nameof(TryMakeNativeOnBackPressed));
            }
        }
    }
}
