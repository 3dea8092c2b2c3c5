using System;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Views.Main;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Fragment behind the fragment screens. Subclasses inflate their layout with binding in
    /// OnCreateView, then call InitToolbar(view) and BindControls.
    /// </summary>
    public abstract class BaseFragmentView<TViewModel> : MvxFragment<TViewModel>, IMoFragmentView, IMvxOverridePresentationAttribute
        where TViewModel : class, IMvxViewModel
    {
        private Action _onViewModelSetAction;

        /// <summary>
        /// Runs the action now when the view model is already set, otherwise once it is set.
        /// </summary>
        public void CallOnViewModelSet(Action onViewModelSetAction)
        {
            if (ViewModel != null)
            {
                onViewModelSetAction();
                return;
            }

            _onViewModelSetAction = onViewModelSetAction;
        }

        /// <summary>
        /// By default an inner screen of the main screen (the quick one when that is on top): in its
        /// content frame and on its back stack, so back returns to the screen below.
        /// </summary>
        public virtual MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) =>
            new MainFragmentPresentationAttribute(Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity is QuickMainView ? typeof(QuickMainViewModel) : typeof(MainViewModel));

        public override void OnViewModelSet()
        {
            base.OnViewModelSet();

            var action = _onViewModelSetAction;
            _onViewModelSetAction = null;
            action?.Invoke();
        }

        /// <summary>
        /// Makes the fragment layout's navigation toolbar the host activity's action bar.
        /// </summary>
        protected void InitToolbar(View view)
        {
            var toolbar = view?.FindViewById<Toolbar>(Resource.Id.navigationToolbar);
            if (toolbar != null && Activity is AppCompatActivity activity)
                activity.SetSupportActionBar(toolbar);
        }

        protected void BindControls()
        {
            var set = this.CreateBindingSet<BaseFragmentView<TViewModel>, TViewModel>();
            set.Apply();
        }
    }
}
