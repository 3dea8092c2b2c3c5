using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Services.WebIdentity;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using ICloserChatService = RalbeFen.Core.Services.Contacts.Chat.IChatService;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    /// <summary>
    /// Support chat of a product, of a chat link (number and channel) or of the diagnostics (their
    /// parameters). The closer chat of a signed-in customer first gets an authorization code and the
    /// web identity, and shows the page once the customer's id token is verified; the other widget
    /// shows at once.
    /// </summary>
    public class ChatViewModel : BaseContactWebViewViewModel<ChatArgs>
    {
        private readonly IChatService _chatService;
        private readonly ICloserChatService _closerChatService;
        private readonly IWebIdentityService _webIdentityService;
        private ChatArgs _chatArgs;
        private string _authorizationCode;
        private string _webIdentity;
        private bool _isWebViewVisible;
        private bool _isIdTokenReceived;
        private bool _canShowErrorPage = true;

        public override string AnalyticsViewName { get; set; } = "ChatView";

        public bool IsCloserChat => _chatService.IsCloserChat();

        /// <summary>
        /// The non-closer URL is a format string whose placeholder gets today's date as yyyyMMdd.
        /// </summary>
        public string ChatUrl => IsCloserChat ? RemoteConfigService.ChatCloserUrl() : string.Format(RemoteConfigService.ChatUrl(), TimeProvider.Current.Now.ToString("yyyyMMdd"));

        public string WebIdentity
        {
            get => _webIdentity;
            private set => SetProperty(ref _webIdentity, value);
        }

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            private set => SetProperty(ref _isWebViewVisible, value);
        }

        public IMvxCommand GoBackCommand { get; }

        public ChatViewModel(IChatService chatService, ICloserChatService closerChatService, IWebIdentityService webIdentityService)
        {
            _chatService = chatService;
            _closerChatService = closerChatService;
            _webIdentityService = webIdentityService;
            Title = Wording.PAGE_CONTACT_SUPPORT_CHAT_TITLE;

            // The closer widget is closed directly; the other is asked for its state, which comes
            // back through CurrentStateReceived.
            GoBackCommand = new MvxCommand(() => InjectJs(IsCloserChat ? BaseChatViewModel.CLOSER_CLOSE : BaseChatViewModel.JS_METHOD_GET_CURRENT_STATE));
        }

        public override void Prepare(ChatArgs parameter)
        {
            _chatArgs = parameter;
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                IsWebViewVisible = !IsCloserChat;
                if (IsCloserChat)
                {
                    _authorizationCode = await _closerChatService.GetAuthorizationCode(_chatArgs.ContactProcessType, this);
                    // Only a signed-in customer has a web identity for the session cookie.
                    if (!string.IsNullOrEmpty(_authorizationCode))
                        WebIdentity = await _webIdentityService.GetWebIdentity(this);
                }

                await ExecuteOrRememberFunction(() =>
                {
                    LoadRequest();
                    return Task.CompletedTask;
                });
            }, secondButtonAction: () => ExecuteOrRememberFunction(Close));
        }

        public bool CanLoadWebView() => !IsCloserChat || _closerChatService.CanLoadWebView(_authorizationCode, _chatArgs.ContactProcessType);

        /// <summary>
        /// Closer chat: starts the widget with the callbacks of its close and of the customer's id
        /// token, and the timer after which a missing id token is an error.
        /// </summary>
        public void WebViewLoaded(string closeCallback, string onAuthorizedCallback, string checkTimeoutCallback)
        {
            _isIdTokenReceived = false;
            var arguments = _closerChatService.GetArgumentsForCloserChatConfig(_authorizationCode, _chatArgs.ContactProcessType,
                _chatArgs.Product, _chatArgs.Number, _chatArgs.DiagnosticParameters, _chatArgs.ChatChannel);
            InjectJs(string.Format(BaseChatViewModel.CLOSER_START, arguments,
                string.Format(BaseChatViewModel.EventCloserCallbackObjectContent, closeCallback, onAuthorizedCallback)));
            InjectJs(string.Format(EventCloserSetTimeout, checkTimeoutCallback));
        }

        /// <summary>
        /// Other widget: its callbacks go in before it starts, so its first events reach the view.
        /// </summary>
        public void GenesysWebViewLoaded(string chatFinishedCallback, string currentStateCallback, string downloadFileCallback)
        {
            InjectJs(BaseChatViewModel.GetCallbackJavaScript(chatFinishedCallback, currentStateCallback, downloadFileCallback));
            InjectJs(string.Format(BaseChatViewModel.OPL_WIDGET_START, _chatService.GetArgumentsForChatConfig(_chatArgs.Product)));
            IsProgressVisible = false;
        }

        public Task VerifyIdToken(string idToken)
        {
            _isIdTokenReceived = true;
            return HandleFuncAndErrors(async () =>
            {
                if (!await _closerChatService.VerifyIdToken(idToken, this))
                {
                    await ShowError();
                    return;
                }

                IsWebViewVisible = true;
                IsProgressVisible = false;
            });
        }

        public override Task CheckTimeout() => _isIdTokenReceived ? Task.CompletedTask : ShowError();

        /// <summary>
        /// Shows at most one error page until the page is loaded again.
        /// </summary>
        public async Task ShowError()
        {
            if (!_canShowErrorPage)
                return;

            AnalyticsService.TrackException("chatError", AnalyticsViewName);
            _canShowErrorPage = false;
            IsProgressVisible = false;

            await GoToErrorPage(Wording.ERROR_DEFAULT_MESSAGE,
                firstButtonAction: () =>
                {
                    InvokeOnMainThread(LoadRequest);
                    return Task.CompletedTask;
                },
                secondButtonAction: () => ExecuteOrRememberFunction(Close));
        }

        public Task DownloadFile(string jsonConfig) => _chatService.DownloadFile(jsonConfig, AnalyticsViewName);

        /// <summary>
        /// An empty state closes the screen; "chat" first asks for confirmation; any other state
        /// moves the widget to its next step.
        /// </summary>
        public async Task CurrentStateReceived(string currentState)
        {
            if (string.IsNullOrEmpty(currentState))
            {
                await Close();
                return;
            }

            if (currentState == "chat")
            {
                var args = new AlertArgs(Wording.PAGE_CHAT_CLOSE_DESCRIPTION, AlertIcon.Info, Wording.PAGE_CHAT_CLOSE_TITLE,
                    Wording.PAGE_CHAT_CLOSE_FIRST_BUTTON, Wording.PAGE_CHAT_CLOSE_SECOND_BUTTON, true, true);
                var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
                if (!result.IsFirstButtonClicked)
                    return;
            }

            await InvokeOnMainThreadAsync(() => InjectJs(BaseChatViewModel.EVENT_JS_METHOD_NEXT_STEP));
        }

        public Task ChatCloseCallback() => NavigationService.ChangePresentation(new PopToRootHint<ContactViewModel>());

        private void LoadRequest()
        {
            _canShowErrorPage = true;
            IsProgressVisible = true;
            LoadRequestInteraction.Raise();
        }
    }
}
