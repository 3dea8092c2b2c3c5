/*
 * Lets the user pick chat or a call for a product and process type. Prepare stores both values and
 * reads chat availability from the remote config. ChatCommand opens the chat with those values.
 * CallCommand fetches the click-to-call topics: with exactly one, it runs that topic's
 * SelectCommand directly; otherwise it opens the topic list.
 */
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class ContactMethodsViewModel : BaseViewModel<ContactMethodsArgs>
    {
        private readonly IClick2CallService _click2CallService;
        private Product _product;
        private ContactProcessType _contactProcessType;
        private bool _isChatVisible;

        public ContactMethodsViewModel(IClick2CallService click2CallService)
        {
            _click2CallService = click2CallService;
            Title = Wording.PAGE_CONTACT_CHOOSE_SUPPORT_TITLE;
            InitializeCommands();
        }

        public bool IsChatVisible
        {
            get => _isChatVisible;
            set => SetProperty(ref _isChatVisible, value);
        }

        public IMvxAsyncCommand ChatCommand { get; private set; }
        public IMvxAsyncCommand CallCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "ContactChooseSupportView";

        public override void Prepare(ContactMethodsArgs parameter)
        {
            // A null argument leaves the product and process type at their defaults and keeps chat
            // hidden.
            if (parameter == null)
            {
                return;
            }

            _product = parameter.Product;
            _contactProcessType = parameter.ContactProcessType;

            IsChatVisible = RemoteConfigService.IsChatEnabled();
        }

        private void InitializeCommands()
        {
            // The lambdas read the fields when executed, so they use the values Prepare stored.
            ChatCommand = new MvxAsyncCommand(() => NavigationService.Navigate<ChatViewModel, ChatArgs>(new ChatArgs(_product, _contactProcessType)));
            CallCommand = new MvxAsyncCommand(async () =>
            {
                // ToList materializes the topics once, so Count, First and the navigation argument
                // all see the same items.
                var supportClick2CallTopics = _click2CallService.GetClick2CallTopics(_contactProcessType, _product).ToList();

                // Exactly one topic skips the list screen. Zero topics, or two or more, go to
                // SupportTopicsViewModel, which then shows an empty or a full list.
                if (supportClick2CallTopics.Count == 1)
                {
                    await supportClick2CallTopics.First().SelectCommand.ExecuteAsync();
                    return;
                }

                await NavigationService.Navigate<SupportTopicsViewModel, SupportTopicsArgs>(new SupportTopicsArgs(supportClick2CallTopics));
            });
        }
    }
}
