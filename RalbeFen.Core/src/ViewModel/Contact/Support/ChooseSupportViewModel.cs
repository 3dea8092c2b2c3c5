/*
 * Support choice screen. It keeps the product from navigation and shows the chat option when
 * remote config enables chat. The chat command opens the chat with the product. The call command
 * fetches call topics for the product and either goes straight to the call screen or shows the
 * topic list.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using System;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class ChooseSupportViewModel : BaseViewModel<Product>
    {
        /// <summary>
        /// A single topic with this Id goes directly to the call screen.
        /// </summary>
        private const string CATEGORY_MAX_ID = "MO_OBSLUGA";

        private readonly IClick2CallService _click2CallService;

        private Product _product;
        private bool _isChatVisible;

        public override string AnalyticsViewName { get; set; } = "ContactChooseSupportView";

        public bool IsChatVisible
        {
            get => _isChatVisible;
            set => SetProperty(ref _isChatVisible, value);
        }

        public IMvxAsyncCommand ChatCommand { get; private set; }

        public IMvxAsyncCommand CallCommand { get; private set; }

        public ChooseSupportViewModel(IClick2CallService click2CallService)
        {
            _click2CallService = click2CallService;
            Title = Wording.PAGE_CONTACT_CHOOSE_SUPPORT_TITLE;

            InitializeCommands();
        }


        public override void Prepare(Product product)
        {
            _product = product;
            // Chat visibility is read from remote config once, when the screen is prepared.
            IsChatVisible = RemoteConfigService.IsChatEnabled();
        }

        private void InitializeCommands()
        {
            ChatCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<ChatViewModel, ChatArgs>(new ChatArgs(_product, ContactProcessType.Support));
            });

            // Only a list of exactly one topic whose Id is CATEGORY_MAX_ID skips the topic list.
            // For example, one topic with that Id opens the call screen, while zero topics, two
            // topics or one topic with another Id open the topics list.
            CallCommand = new MvxAsyncCommand(async () =>
            {
                var topics = _click2CallService.GetClick2CallTopics(ContactProcessType.Support, _product).ToList();
                if (topics.ToList().Count == 1)
                {
                    var topic = topics.FirstOrDefault();
                    if (topic?.Id == CATEGORY_MAX_ID)
                    {
                        await NavigationService.Navigate<CallViewModel, CallArgs>(new CallArgs(ContactProcessType.Support, _product, topics.FirstOrDefault()));
                        return;
                    }
                }
                // The full topic list is passed on, even when it is empty.
                await NavigationService.Navigate<SupportTopicsViewModel, SupportTopicsArgs>(new SupportTopicsArgs(topics));
            });
        }
    }
}
