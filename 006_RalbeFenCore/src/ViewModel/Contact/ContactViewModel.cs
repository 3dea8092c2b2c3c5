using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Contact
{
    /// <summary>
    /// Contact tab: the products the user can get support for, and links to the stores and the
    /// forum opened outside the app.
    /// </summary>
    public class ContactViewModel : BaseViewModel
    {
        private readonly IContactService _contactService;
        private readonly IPlatformUtils _platformUtils;
        private List<ProductInfoWithCommand> _supportProducts;

        public override string AnalyticsViewName { get; set; } = "ContactView";

        public List<ProductInfoWithCommand> SupportProducts
        {
            get => _supportProducts;
            private set => SetProperty(ref _supportProducts, value);
        }

        public IMvxCommand StoresCommand { get; }
        public IMvxCommand ForumCommand { get; }

        public ContactViewModel(IContactService contactService, IPlatformUtils platformUtils)
        {
            _contactService = contactService;
            _platformUtils = platformUtils;
            StoresCommand = new MvxCommand(() => _platformUtils.OpenUrl(_contactService.GetStoresLink()));
            ForumCommand = new MvxCommand(() => _platformUtils.OpenUrl(_contactService.GetForumLink()));
        }

        public override Task Initialize()
        {
            SupportProducts = _contactService.GetSupportAvailableProducts();
            return Task.CompletedTask;
        }
    }
}
