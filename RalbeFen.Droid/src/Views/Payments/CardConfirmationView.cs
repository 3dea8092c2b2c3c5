/*
 * Shows the card confirmation layout in portrait with a toolbar, and sends the back button to the
 * view model's close command.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Summary;

namespace RalbeFen.Droid.Views.Payments
{
    [Activity(Label = "CardConfirmationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardConfirmationView : BaseView<CardConfirmationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MicroSite_CardConfirmation);
            InitToolbar();
        }

        /// <summary>
        /// Base is not called, so the default back behaviour does not run and the close command
        /// decides what happens.
        /// </summary>
        public override async void OnBackPressed()
        {
           await ViewModel.CloseButtonCommand.ExecuteAsync();
        }
    }

}
