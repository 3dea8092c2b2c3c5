/*
 * Messenger message carrying a PiggyTarget, whose Target property has a public setter and can
 * change after construction.
 */
using RalbeFen.Api.Online.Enums;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class TransferPiggyMessage : MvxMessage
    {
        public PiggyTarget Target { get; set; }

        public TransferPiggyMessage(object sender, PiggyTarget target) : base(sender)
        {
            Target = target;
        }
    }
}
