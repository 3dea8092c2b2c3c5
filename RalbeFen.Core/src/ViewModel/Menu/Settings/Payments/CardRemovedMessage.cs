/*
 * Message with no payload, published after a bank card is removed.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class CardRemovedMessage : MvxMessage
    {
        public CardRemovedMessage(object sender)
            : base(sender)
        {
        }
    }
}
