/*
 * Builds the contact screen's state. On Initialize it takes the support products from the contact
 * service and gives each one a command that opens the contact methods for that product. When the
 * active user is flagged as SME, it also loads the consultant row. That row starts as a loading
 * item whose three callbacks swap ContactItems to the consultant row, to an empty list, or to an
 * error row whose refresh reruns the same load. The stores and forum commands only open links that
 * the contact service returns, through the platform utilities.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Contact.Sme;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel._base;
using MvvmCross;
using MvvmCross.Commands;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Contact
{
    /// <summary>
    /// Contact tab: the products the user can get support for, the SME consultant row for SME
    /// customers, and links to the stores and the forum opened outside the app.
    /// </summary>
    public class ContactViewModel : BaseViewModel
    {
        private readonly IContactService _contactService;
        private readonly IPlatformUtils _platformUtils;
        private readonly IUserService _userService;
        private List<ProductInfoWithCommand> _supportProducts;
        private List<IContactItem> _contactItems = new();

        public override string AnalyticsViewName { get; set; } = "ContactView";

        public List<ProductInfoWithCommand> SupportProducts
        {
            get => _supportProducts;
            private set => SetProperty(ref _supportProducts, value);
        }

        /// <summary>
        /// The SME consultant row: loading, then the row to the consultants, an error row with
        /// refresh, or nothing when the customer has no consultant.
        /// </summary>
        public List<IContactItem> ContactItems
        {
            get => _contactItems;
            private set => SetProperty(ref _contactItems, value);
        }

        public IMvxCommand StoresCommand { get; }
        public IMvxCommand ForumCommand { get; }

        public ContactViewModel(IContactService contactService, IPlatformUtils platformUtils, IUserService userService)
        {
            _contactService = contactService;
            _platformUtils = platformUtils;
            _userService = userService;
            // Each command asks the contact service for its link when it runs, not at
            // construction, so the link is fetched again on every tap.
            StoresCommand = new MvxCommand(() => _platformUtils.OpenUrl(_contactService.GetStoresLink()));
            ForumCommand = new MvxCommand(() => _platformUtils.OpenUrl(_contactService.GetForumLink()));
        }

        public override Task Initialize()
        {
            var supportProducts = _contactService.GetSupportAvailableProducts();
            foreach (var supportProduct in supportProducts)
            {
                // The command is written onto the product object the service returned. Foreach
                // gives every iteration its own variable, so each command navigates with its own
                // product.
                supportProduct.Command = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<ContactMethodsViewModel, ContactMethodsArgs>(new ContactMethodsArgs(ContactProcessType.Support, supportProduct.Product));
                });
            }

            SupportProducts = supportProducts;

            // A null ActiveUser counts as not SME. ContactItems then stays as it was: an empty
            // list on the first run, or the previous rows on a rerun.
            return _userService.ActiveUser?.IsSme == true ? LoadSmeContactItem() : Task.CompletedTask;
        }

        private Task LoadSmeContactItem()
        {
            var loadingItem = Mvx.IoCProvider.IoCConstruct<SmeContactLoadingItemViewModel>();
            loadingItem.Prepare(AnalyticsViewName);
            loadingItem.SuccessAction = () => ContactItems = new List<IContactItem>
            {
                new ContactItem(ContactItemType.SmeContact, Wording.PAGE_SME_CONTACT_CONSULTANT_DESCRIPTION,
                    new MvxAsyncCommand(() => NavigationService.Navigate<SmeConsultantsViewModel>()))
            };
            loadingItem.NoItemOccuredAction = () => ContactItems = new List<IContactItem>();
            // The refresh command calls this method again, which replaces the error row with a new
            // loading item.
            loadingItem.ErrorOccuredAction = () => ContactItems = new List<IContactItem>
            {
                new SmeContactErrorItem { RefreshCommand = new MvxAsyncCommand(LoadSmeContactItem) }
            };

            // The loading row is shown and the callbacks are set before Initialize starts. A
            // callback that fires during Initialize therefore replaces the loading row instead of
            // being overwritten by it. The returned task is the loading item's own Initialize.
            ContactItems = new List<IContactItem> { loadingItem };
            return loadingItem.Initialize();
        }
    }
}
