/*
 * Messenger message carrying a single read-only IsSelected flag from its sender to subscribers.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class DeviceSwitchMessage : MvxMessage
    {
        public bool IsSelected { get; }

        public DeviceSwitchMessage(object sender, bool isSelected) : base(sender)
        {
            IsSelected = isSelected;
        }
    }
}
