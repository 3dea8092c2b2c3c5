/*
 * Messenger message carrying a new and an old Firebase token string together, so subscribers
 * receive both values in one message.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class NewFirebaseTokenMessage : MvxMessage
    {
        public string NewFirebaseToken { get; }

        public string OldFirebaseToken { get; }

        public NewFirebaseTokenMessage(object sender, string newFirebaseToken, string oldFirebaseToken) : base(sender)
        {
            NewFirebaseToken = newFirebaseToken;
            OldFirebaseToken = oldFirebaseToken;
        }
    }
}
