/*
 * Fragment for InAppViewModel that inflates its bound InAppView layout and returns it, with no
 * toolbar and no BindControls call.
 */
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Notification.InApp;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Notification.InApp
{
    [Register("InAppView")]
    public class InAppView : BaseFragmentView<InAppViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.InAppView);

            return view;
        }

        /// <summary>
        /// Ignores the request and returns a new BottomAnimationFragmentPresentationAttribute every
        /// time, so this view is always presented through that attribute.
        /// </summary>
        public override MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) => new BottomAnimationFragmentPresentationAttribute();
    }
}
