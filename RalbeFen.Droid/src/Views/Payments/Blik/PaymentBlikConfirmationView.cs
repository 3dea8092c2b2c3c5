/*
 * Confirmation screen for a BLIK payment, marked for bottom animation presentation. It sets its
 * layout and toolbar and sends the back button to the view model's close command.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    [BottomAnimationPresentation]
    [Activity(Label = "PaymentBlikConfirmationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentBlikConfirmationView : BaseView<BlikConfirmationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(2131558446);
            InitToolbar();
        }
        /// <summary>
        /// base.OnBackPressed is never called, so Back closes the screen only if CloseButtonCommand
        /// does. Because the method is async void, it returns before the command finishes.
        /// </summary>
        public override async void OnBackPressed()
        {
            await ViewModel.CloseButtonCommand.ExecuteAsync(null);
        }
    }
}
