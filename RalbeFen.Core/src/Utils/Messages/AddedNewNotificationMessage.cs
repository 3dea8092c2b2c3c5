/*
 * Empty messenger message that signals a new notification was added.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages;

public class AddedNewNotificationMessage : MvxMessage
{
    public AddedNewNotificationMessage(object sender) : base(sender)
    { }
}
