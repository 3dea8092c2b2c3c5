/*
 * Common base for alert activities whose view model is an AlertViewModel: on create it sets the
 * shared alert layout and toolbar, maps back press to the visible buttons (close, then second,
 * then first, else default handling), and tells the MvvmCross presenter how to show the activity.
 * Implementing IMvxOverridePresentationAttribute lets the presenter ask each request for its
 * attribute instead of relying on a class attribute.
 */
using Android.OS;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Alerts
{
    public abstract class BaseAlertView<TParameter> : BaseView<TParameter>, IMvxOverridePresentationAttribute
        where TParameter : AlertViewModel
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
      SetContentView(Resource.Layout.view_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }

        public override void OnBackPressed()
        {
            if (ViewModel.ShowCloseButton)
            {
                ViewModel.CloseButtonCommand?.Execute();
            }
            else if (ViewModel.ShowSecondButton)
            {
                ViewModel.SecondButtonCommand?.Execute();
            }
            else if (ViewModel.ShowFirstButton)
            {
                ViewModel.FirstButtonCommand?.Execute();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request)
        {
            // Requests that carry no ready AlertViewModel instance, such as a type-only request,
            // fall back to the root activity attribute.
            if (request is not MvxViewModelInstanceRequest { ViewModelInstance: AlertViewModel viewModel })
                return new RootActivityPresentationAttribute();

            // Any one visible button picks bottom animation; no buttons picks root.
            if (viewModel.ShowCloseButton ||
                viewModel.ShowFirstButton ||
                viewModel.ShowSecondButton)
                return new BottomAnimationPresentationAttribute();

            return new RootActivityPresentationAttribute();
        }
    }
}
