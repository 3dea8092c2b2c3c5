/*
 * Messenger message without a payload; subscribers get only its type and its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class UpdatedQuickRegistrationBlockedStatusMessage : MvxMessage
    {
        public UpdatedQuickRegistrationBlockedStatusMessage(object sender) : base(sender)
        {
        }
    }
}
