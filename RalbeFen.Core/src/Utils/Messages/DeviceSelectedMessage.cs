/*
 * Messenger message that carries the RichText description of a selected device from its sender to
 * subscribers.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class DeviceSelectedMessage : MvxMessage
    {
        public RichText DeviceDescription { get; }

        public DeviceSelectedMessage(object sender, RichText deviceDescription) : base(sender)
        {
            DeviceDescription = deviceDescription;
        }
    }
}
