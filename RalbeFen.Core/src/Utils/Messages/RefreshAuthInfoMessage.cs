/*
 * Messenger message without a payload; only its type and sender reach subscribers.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class RefreshAuthInfoMessage : MvxMessage
    {
        public RefreshAuthInfoMessage(object sender) : base(sender)
        {
        }
    }
}
