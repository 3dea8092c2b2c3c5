/*
 * Portrait-locked activity for the plain AlertViewModel, adding nothing: layout, back routing and
 * presentation choice come from BaseAlertView.
 */
using ViewModel = RalbeFen.Core.ViewModel.Alerts.AlertViewModel;
using Android.App;
using Android.Content.PM;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using RalbeFen.Droid.Presenters.Attributes;


namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(AlertsView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlertsView : BaseAlertView<ViewModel>
    {
    }
}
