/*
 * Base for the chat screens that host a web view. Depending on ChatService.IsCloserChat, it drives
 * either the Closer chat or the widget chat. It builds the JavaScript start calls from argument
 * JSON supplied by subclasses and the callback scripts whose handlers the view fills in.
 * Interactions ask the view to reload or to run injected JavaScript. Back navigation, the widget's
 * current-state reply and downloads all come back here. A guard flag shows at most one error page
 * until a reload resets it.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Utils;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    public abstract class BaseChatViewModel : BaseViewModel
    {
        /// <summary>
        /// Placeholder {0} takes the argument JSON and {1} takes the callback object built from
        /// EventCloserCallbackObjectContent.
        /// </summary>
        internal const string CLOSER_START = @"window.WC.Closer.open({0}, {1});";
        internal const string OPL_WIDGET_START = @"window.OPLWidgetStart({0});";
        internal const string EVENT_JS_METHOD_NEXT_STEP = "window.OPLWidget.NextStepChatView();";
        protected readonly IChatService ChatService;
        public const string JS_METHOD_GET_CURRENT_STATE = "OPLInjected.CurrentState();";
        public const string JS_STATE_CURRENT = "state.current";
        public const string CLOSER_CLOSE = "window.WC.Closer.close();";

        private readonly MvxInteraction _loadRequestInteraction = new MvxInteraction();
        protected readonly MvxInteraction<string> LocalInjectJsInteraction = new MvxInteraction<string>();

        protected bool CanShowErrorPage { get; set; } = true;

        /// <summary>
        /// Format string in which doubled braces stay literal. {0} is the close handler, {1}
        /// handles the reported stage (the lambda's parameter is named state), and {2} receives
        /// jsonConfig, the download data as JSON. SetupCallbacks retries every 2000 ms until
        /// window.OPLWidget exists, and only then registers the handlers.
        /// </summary>
        private static string EventCallbackObjectContent => @"
OPLInjected = 
{{
	CurrentState : function() {{ window.OPLWidget.GetCurrentStage((state)=>{1}); }}
}};
function SetupCallbacks()
{{
	if (window.OPLWidget === null || window.OPLWidget === undefined)
	{{
		setTimeout(SetupCallbacks, 2000);
        return;
	}}

	window.OPLWidget.OnClose(function() 
    {{ 
        {0}; 
    }});
    window.OPLWidget.OnDownload(function(data) 
    {{
        var jsonConfig = JSON.stringify(data);
        {2}; 
    }});       
}}
setTimeout(SetupCallbacks, 2000);
";

        /// <summary>
        /// {0} runs when Closer closes, given a reason. {1} runs on authorization, given id_token.
        /// </summary>
        internal static string EventCloserCallbackObjectContent => @"
{{
    onClose: (reason) => {{ {0}; }},
    onAuthorized: (id_token) => {{ {1}; }}
}}";

        public IMvxInteraction LoadRequestInteraction => _loadRequestInteraction;

        public IMvxInteraction<string> InjectJsInteraction => LocalInjectJsInteraction;

        public bool IsCloserChat => ChatService.IsCloserChat();

        /// <summary>
        /// The widget URL is formatted with the current date as an eight-digit yyyyMMdd string in
        /// place of {0}. Closer uses its own URL with no date.
        /// </summary>
        public string ChatUrl => IsCloserChat ? RemoteConfigService.ChatCloserUrl() : string.Format(RemoteConfigService.ChatUrl(), TimeProvider.Current.Now.ToString("yyyyMMdd"));

        public IMvxCommand GoBackCommand { get; private set; }


        protected BaseChatViewModel(IChatService chatService)
        {
            ChatService = chatService;
            Title = Wording.PAGE_CONTACT_SUPPORT_CHAT_TITLE;

            InitializeCommands();
        }

        protected abstract string GetArgumentsForChatConfig();

        protected abstract string GetArgumentsForCloserChatConfig();

        public string GetCloserStartMethodWithArguments(string closeCallback, string onTokenReceivedCallback)
        {
            var jsonArguments = GetArgumentsForCloserChatConfig();
            return string.Format(CLOSER_START, jsonArguments, string.Format(EventCloserCallbackObjectContent, closeCallback, onTokenReceivedCallback));
        }

        public string GetWidgetStartMethodWithArguments()
        {
            var jsonArguments = GetArgumentsForChatConfig();
            return string.Format(OPL_WIDGET_START, jsonArguments);
        }

        /// <summary>
        /// Once the error page has opened, further errors are ignored until LoadRequest sets
        /// CanShowErrorPage again. Without secondButtonFunc, the first button reloads on the main
        /// thread and the second closes this screen. With it, both buttons run that function.
        /// </summary>
        public async void ShowError(Func<Task> secondButtonFunc = null)
        {
            if (!CanShowErrorPage)
                return;

            AnalyticsService.TrackException("chatError", AnalyticsViewName);

            CanShowErrorPage = false;

            await GoToErrorPage(Wording.ERROR_DEFAULT_MESSAGE,
                                firstButtonAction: secondButtonFunc ?? (() =>
                                {
                                    InvokeOnMainThread(LoadRequest);
                                    return Task.FromResult(true);
                                }),
                                secondButtonAction: async () =>
                                {
                                    await ExecuteOrRememberFunction(secondButtonFunc ?? (async () =>
                                    {
                                        await NavigationService.Close(this);
                                    }));
                                });
        }

        public static string GetCallbackJavaScript(string closeCallback, string currentStateCallback, string downloadFileCallback)
        {
            return string.Format(EventCallbackObjectContent, closeCallback, currentStateCallback, downloadFileCallback);
        }

        /// <summary>
        /// Returns to the ContactViewModel root by default. Subclasses may override this to close
        /// differently.
        /// </summary>
        public virtual Task ChatCloseCallback()
        {
            return PopToRoot();
        }

        /// <summary>
        /// The widget's stage decides what happens. An empty stage closes this screen. The stage
        /// "chat" asks for confirmation and moves to the next step only if the first button is
        /// chosen. Any other stage moves to the next step at once.
        /// </summary>
        public async Task CurrentStateReceived(string currentState)
        {
            Log.Debug(this, message: currentState, nameof(CurrentStateReceived));
            if (!string.IsNullOrEmpty(currentState))
            {
                if (currentState == "chat")
                {
                    var args = new AlertArgs(Wording.PAGE_CHAT_CLOSE_DESCRIPTION, AlertIcon.Info, Wording.PAGE_CHAT_CLOSE_TITLE, Wording.PAGE_CHAT_CLOSE_FIRST_BUTTON, Wording.PAGE_CHAT_CLOSE_SECOND_BUTTON, true, true);
                    var results = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
                    if (results.IsFirstButtonClicked)
                        await InvokeOnMainThreadAsync(() => LocalInjectJsInteraction.Raise(EVENT_JS_METHOD_NEXT_STEP));
                }
                else
                    await InvokeOnMainThreadAsync(() => LocalInjectJsInteraction.Raise(EVENT_JS_METHOD_NEXT_STEP));
            }
            else
                await Close();
        }

        public async Task DownloadFile(string jsonConfig)
        {
            await ChatService.DownloadFile(jsonConfig, AnalyticsViewName);
        }

        protected virtual async Task PopToRoot()
        {
            await NavigationService.ChangePresentation(new PopToRootHint<ContactViewModel>());
        }

        /// <summary>
        /// Closer closes directly. The widget is first asked for its current stage, and its reply
        /// goes to the current-state callback.
        /// </summary>
        protected string CloseJavaScript()
        {
            return IsCloserChat ? CLOSER_CLOSE : JS_METHOD_GET_CURRENT_STATE;
        }

        private void InitializeCommands()
        {
            // Back does not navigate by itself. It injects the close script, and the chat's reply
            // triggers the actual closing.
            GoBackCommand = new MvxCommand(() => { LocalInjectJsInteraction.Raise(CloseJavaScript()); });
        }

        /// <summary>
        /// Re-enables the error page and shows progress before the view reloads, so a later failure
        /// can show the error page again.
        /// </summary>
        private void LoadRequest()
        {
            CanShowErrorPage = true;
            IsProgressVisible = true;
            _loadRequestInteraction.Raise();
        }
    }
}
