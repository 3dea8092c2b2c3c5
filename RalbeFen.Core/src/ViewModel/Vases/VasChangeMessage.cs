/*
 * Message carrying only its sender, used to signal a service change.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasChangeMessage : MvxMessage
    {
        public VasChangeMessage(object sender) : base(sender)
        {
        }
    }
}
