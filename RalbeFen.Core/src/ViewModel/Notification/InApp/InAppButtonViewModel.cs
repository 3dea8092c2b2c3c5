/*
 * Plain holder that pairs an in-app button's type and caption with the async command the view
 * binds to it.
 */
using RalbeFen.Core.Model.Notifications.InApp;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Notification.InApp
{
    public class InAppButtonViewModel
    {
        public InAppButtonType ButtonType { get; set; }
        public string ButtonText { get; set; }
        public IMvxAsyncCommand Command { get; set; }
    }
}
