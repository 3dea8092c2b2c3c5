using System;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using MvvmCross.Binding.BindingContext;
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
        /// No override by default: the attributes declared on the view decide.
        /// </summary>
        public virtual MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) => null;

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
