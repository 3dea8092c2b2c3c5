/*
 * Messenger message carrying the IDiscoverSectionViewModel instance to remove from its sender to
 * subscribers.
 */
using RalbeFen.Core.ViewModel.Discover;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class RemoveDiscoverItemMessage : MvxMessage
    {
        public IDiscoverSectionViewModel ItemToRemove { get; }

        public RemoveDiscoverItemMessage(object sender, IDiscoverSectionViewModel itemToRemove) : base(sender)
        {
            ItemToRemove = itemToRemove;
        }
    }
}
