/*
 * Portrait-locked activity for this alert type; layout, back-button routing and presentation
 * choice all come from BaseAlertView.
 */
using ViewModel = RalbeFen.Core.ViewModel.Alerts.AlertWithoutDismissalViewModel;
using Android.App;
using Android.Content.PM;
namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(AlertWithoutDismissalView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlertWithoutDismissalView : BaseAlertView<ViewModel>
    {
    }
}
