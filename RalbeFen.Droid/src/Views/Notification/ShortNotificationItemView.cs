/*
 * Fragment for ShortNotificationItemViewModel. OnCreateView inflates its bound layout and calls
 * BindControls, with no toolbar.
 */
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Notification;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Notification
{
    [Register("ShortNotificationItemView")]
    public class ShortNotificationItemView : BaseFragmentView<ShortNotificationItemViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.ShortNotificationItemView);
            BindControls();
            return view;
        }

        /// <summary>
        /// Whatever the request holds, a new ShortNotificationAnimationPresentationAttribute is
        /// returned, so every presentation of this view uses it.
        /// </summary>
        public override MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) => new ShortNotificationAnimationPresentationAttribute();
    }
}
