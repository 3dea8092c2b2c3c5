/*
 * Messenger message carrying banner text together with an AlertIcon, both read-only after
 * construction.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class ShowBannerMessage : MvxMessage
    {
        public string Text { get; }

        public AlertIcon Icon { get; }

        public ShowBannerMessage(object sender, string text, AlertIcon icon) : base(sender)
        {
            Text = text;
            Icon = icon;
        }
    }
}
