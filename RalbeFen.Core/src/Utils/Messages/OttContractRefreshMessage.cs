/*
 * Messenger message with a single read-only Description string set at construction.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class OttContractRefreshMessage : MvxMessage
    {
        public string Description { get; }

        public OttContractRefreshMessage(object sender, string description) : base(sender)
        {
            Description = description;
        }
    }
}
