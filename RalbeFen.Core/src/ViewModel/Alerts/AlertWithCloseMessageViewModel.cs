/*
 * Extends the standard alert so it can be closed from elsewhere by publishing a CloseAlertMessage;
 * the subscription is made in the constructor and released when the view finishes.
 */
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class AlertWithCloseMessageViewModel : AlertViewModel
    {
        private readonly IMvxMessenger _messenger;
        private readonly MvxSubscriptionToken _token;
        
        public AlertWithCloseMessageViewModel(IMvxMessenger messenger)
        {
            _messenger = messenger;
            // Keeping the token in a field keeps the subscription from being dropped while this
            // view model lives.
            _token = messenger.Subscribe<CloseAlertMessage>(OnCloseAlert) ;
        }
        
        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Unsubscribes only when the view is finishing, so a view destroyed without finishing
            // keeps receiving close messages.
            _messenger.UnsubscribeIfViewFinishing<CloseAlertMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        private async void OnCloseAlert(CloseAlertMessage message)
        {
            await NavigationService.Close(this);
        }
    }
}
