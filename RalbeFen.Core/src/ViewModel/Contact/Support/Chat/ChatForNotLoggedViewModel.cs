/*
 * Chat screen for users without a session. It keeps the number and channel from its navigation
 * arguments and uses them only for the Closer chat arguments. The widget arguments need no
 * product.
 */
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    public class ChatForNotLoggedViewModel : BaseChatViewModel<ChatForNotLoggedArgs>
    {
        private string _number;
        private string _chatChannel;

        public override string AnalyticsViewName { get; set; } = "ChatForNotLoggedView";

        public ChatForNotLoggedViewModel(IChatService chatService)
            : base(chatService)
        {
        }

        public override void Prepare(ChatForNotLoggedArgs parameter)
        {
            // With null arguments, both fields stay null and are passed on that way.
            if (parameter == null)
                return;

            _number = parameter.Number;
            _chatChannel = parameter.ChatChannel;
        }

        /// <summary>
        /// Arms the error page and shows progress until the web view has loaded.
        /// </summary>
        public override Task Initialize()
        {
            CanShowErrorPage = true;
            IsProgressVisible = true;
            return Task.FromResult(true);
        }

        /// <summary>
        /// Closes only this screen instead of popping to the contact root.
        /// </summary>
        public override Task ChatCloseCallback()
        {
            return NavigationService.Close(this);
        }

        protected override string GetArgumentsForChatConfig()
        {
            //LOGIN-4040 Nie logowani - nie potrzebujemy produktu
            return ChatService.GetArgumentsForChatConfigForNotLoggedUser();
        }

        protected override string GetArgumentsForCloserChatConfig()
        {
            // No product and no authorization code are sent, only the number and channel.
            return ChatService.GetArgumentsForCloserChatConfig(null, null, _number, _chatChannel);
        }
    }
}
