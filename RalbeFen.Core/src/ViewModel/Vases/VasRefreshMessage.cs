/*
 * Messenger message that carries only its sender and no other data.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Vases;

public class VasRefreshMessage : MvxMessage
{
    public VasRefreshMessage(object sender) : base(sender)
    {
    }
}
