/*
 * Portrait-locked activity for the close-message alert; layout, back routing and presentation
 * choice all come from BaseAlertView.
 */
using ViewModel = RalbeFen.Core.ViewModel.Alerts.AlertWithCloseMessageViewModel;
using Android.App;
using Android.Content.PM;

namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(AlertWithCloseMessageView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlertWithCloseMessageView : BaseAlertView<ViewModel>
    {
    }
}
