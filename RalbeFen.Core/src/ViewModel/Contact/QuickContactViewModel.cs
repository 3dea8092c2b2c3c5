/*
 * Reuses the contact screen under its own analytics name and reruns Initialize when a
 * RefreshMessage names exactly this runtime type.
 */
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Contact
{
    /// <summary>
    /// Contact tab after quick login; it reloads when quick login sends a refresh for it.
    /// </summary>
    public class QuickContactViewModel : ContactViewModel
    {
        /// <summary>
        /// The token is kept in a field because MvvmCross messenger subscriptions are weak by
        /// default and end once the token is collected.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        public override string AnalyticsViewName { get; set; } = "QuickContactView";

        public QuickContactViewModel(IContactService contactService, IPlatformUtils platformUtils, IUserService userService, IMvxMessenger messenger)
            : base(contactService, platformUtils, userService)
        {
            _token = messenger.Subscribe<RefreshMessage>(message =>
            {
                // An exact type match is needed, so a message naming the base class does nothing
                // here. The task that Initialize returns is not awaited.
                if (message.ViewModelToRefreshType == GetType())
                    Initialize();
            });
        }
    }
}
