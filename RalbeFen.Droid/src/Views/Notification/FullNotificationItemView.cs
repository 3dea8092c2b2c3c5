/*
 * Card fragment for FullNotificationItemViewModel. Its base class receives only the
 * FullNotificationItemView layout id through ResourceLayoutId.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Core.ViewModel.Notification;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Notification
{
    [Register("FullNotificationItemView")]
    public class FullNotificationItemView : BaseCardFragmentView<FullNotificationItemViewModel>
    {
        protected override int ResourceLayoutId => Resource.Layout.FullNotificationItemView;

    }
}
