/*
 * Product info card that reads the active product's basic info synchronously and sets up its usage
 * and services commands. The commands are built in the constructor, before Initialize fills
 * ProductBasicInfo. Each command's lambda therefore reads ProductBasicInfo.ProductId only when it
 * executes.
 */
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Commands;
using Task = System.Threading.Tasks.Task;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public class ProductInfoViewModel : BasicProductInfoViewModel
    {
        private readonly IProductDetailsService _productDetailsService;

        public ProductInfoViewModel(IProductDetailsService productDetailsService, IAddressBookService addressBookService,
            IUserService userService, IQuickLoginFactory quickLoginFactory) : base(addressBookService, userService, quickLoginFactory)
        {
            _productDetailsService = productDetailsService;
            InitializeCommands();
        }

        /// <summary>
        /// Nothing here is awaited, so the work completes synchronously.
        /// </summary>
        public override async Task Initialize()
        {
            SetProperProductInfoValues();
        }

        private void SetProperProductInfoValues()
        {
            ProductBasicInfo = _productDetailsService.GetActiveBasicProductInfo();
            ProductType = ProductBasicInfo.Type;
            SetInfoValues(ProductBasicInfo);
        }

        private void InitializeCommands()
        {
            UsageCommand = GetUsageCommands();
            ServicesCommand = new MvxAsyncCommand(
                async () => await NavigationService.Navigate<VasesViewModel, string>(ProductBasicInfo.ProductId));
        }

        private IMvxAsyncCommand GetUsageCommands()
        {
            // LoginType is checked once, in the constructor. Any login type other than AUTO
            // navigates to usage minutes for the product; AUTO logins get the inherited
            // QuickLoginCommand.
            if (LoginType is not Enums.LoginType.AUTO)
            {
                IMvxAsyncCommand command =
                       new MvxAsyncCommand(async () => await NavigationService.Navigate<UsageMinutesViewModel, string>(ProductBasicInfo.ProductId));
                return command;
            }
            return QuickLoginCommand;
        }
    }
}
