/*
 * Carries a number and a chat channel into the chat for users without a session; both are fixed
 * when the object is built.
 */
namespace RalbeFen.Core.Model.NavigationArgs
{
    public class ChatForNotLoggedArgs : IBaseArgs
    {
        public string Number { get; }
        public string ChatChannel { get; }

        public ChatForNotLoggedArgs(string number, string chatChannel)
        {
            Number = number;
            ChatChannel = chatChannel;
        }
    }
}
