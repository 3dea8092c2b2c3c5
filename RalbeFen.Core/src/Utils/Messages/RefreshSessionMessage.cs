/*
 * Messenger message without a payload; subscribers receive only its type and sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class RefreshSessionMessage : MvxMessage
    {
        public RefreshSessionMessage(object sender) : base(sender)
        {
        }
    }
}
