/*
 * Lists the products the contact service offers for support. Each item gets a command that opens
 * the contact methods screen for that product under the Support process type. Initialize runs the
 * build through HandleFuncAndErrors, passing a callback that hides the progress indicator.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class ChooseNumberViewModel : BaseViewModel
    {
        private readonly IContactService _contactService;
        private ObservableCollection<ProductInfoWithCommand> _chooseNumberItems;

        public ChooseNumberViewModel(IContactService contactService)
        {
            Title = Wording.PAGE_SUPPORT_CHOOSE_NUMBER_TITLE;
            _contactService = contactService;
        }

        public ObservableCollection<ProductInfoWithCommand> ChooseNumberItems
        {
            get => _chooseNumberItems;
            private set => SetProperty(ref _chooseNumberItems, value);
        }

        public override string AnalyticsViewName { get; set; } = "ContactChooseNumberView";

        public override Task Initialize()
        {
            return HandleFuncAndErrors(CreateChooseNumberItems, () => { IsProgressVisible = false; });
        }

        /// <summary>
        /// This method is synchronous despite returning a Task: it sets the progress flag, builds
        /// the items and returns an already completed task.
        /// </summary>
        private Task CreateChooseNumberItems()
        {
            IsProgressVisible = true;

            var chooseNumberItems = _contactService.GetSupportAvailableProducts();

            foreach (var chooseNumberItem in chooseNumberItems)
            {
                // Each lambda captures its own loop item, because foreach variables are
                // per-iteration in C# 5 and later. Every command therefore navigates with the
                // product of its own row.
                chooseNumberItem.Command = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<ContactMethodsViewModel, ContactMethodsArgs>(new ContactMethodsArgs(ContactProcessType.Support, chooseNumberItem.Product));
                });
            }

            // The whole collection is assigned at once, so the view gets a single property change
            // rather than one per item.
            ChooseNumberItems = new ObservableCollection<ProductInfoWithCommand>(chooseNumberItems);

            return Task.FromResult(true);
        }
    }
}
