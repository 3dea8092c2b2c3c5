using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Contacts;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    /// <summary>
    /// Support chat of a logged user, opened for a product, a number or a chat channel; the closer
    /// chat also needs an authorization code fetched when the screen starts.
    /// </summary>
    public class ChatViewModel : BaseChatViewModel<Core.Model.NavigationArgs.ChatArgs>
    {
        private Product _product;
        private string _number;
        private string _chatChannel;
        private string _authorizationCode;

        public override string AnalyticsViewName { get; set; } = "ChatView";

        public ChatViewModel(IChatService chatService)
            : base(chatService)
        {
        }

        public override void Prepare(Core.Model.NavigationArgs.ChatArgs parameter)
        {
            // A null parameter leaves the product, number and channel null.
            if (parameter == null)
                return;

            _product = parameter.Product;
            _number = parameter.Number;
            _chatChannel = parameter.ChatChannel;
        }

        public override async Task Initialize()
        {
            CanShowErrorPage = true;
            IsProgressVisible = true;
            if (ChatService.IsCloserChat())
                _authorizationCode = await ChatService.GetAuthorizationCode(this);
        }

        protected override string GetArgumentsForChatConfig()
        {
            return ChatService.GetArgumentsForChatConfig(_product);
        }

        protected override string GetArgumentsForCloserChatConfig()
        {
            return ChatService.GetArgumentsForCloserChatConfig(_product, _authorizationCode, _number, _chatChannel);
        }
    }
}
