/*
 * Fragment view for the notification drawer alert view model, built on the shared card fragment
 * base, supplying only its layout resource id.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using RalbeFen.Core.ViewModel.Notification;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Views.Notification
{
    /// <summary>
    /// Register exposes the class to the Java side under this plain name.
    /// </summary>
    [Android.Runtime.Register("NotificationDrawerAlertView")]
    public class NotificationDrawerAlertView :
        BaseCardFragmentView<NotificationDrawerAlertViewModel>
    {
        protected override int ResourceLayoutId => 2131558832;
    }
}
