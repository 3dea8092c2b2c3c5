/*
 * Messenger message without a payload; subscribers receive only its type and its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class ReloadTableCellHeightMessage : MvxMessage
    {
        public ReloadTableCellHeightMessage(object sender) : base(sender)
        {
        }
    }
}
