/*
 * Messenger message carrying UsersToLogoutArgs. The property has a public setter, so it can be
 * changed after construction.
 */
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class DoLogoutMessage : MvxMessage
    {
        public UsersToLogoutArgs UsersToLogoutArgs { get; set; }

        public DoLogoutMessage(object sender, UsersToLogoutArgs usersToLogoutArgs) : base(sender)
        {
            UsersToLogoutArgs = usersToLogoutArgs;
        }
    }
}
