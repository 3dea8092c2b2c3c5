/*
 * Offers two document entries: contracts, which first asks the user to choose a product, and other
 * documents, which opens its page directly. GoToDocumentsAfterProductChoice awaits a result from
 * ChangeProductViewModel, using arguments from CreateChangeProductArgs. It then opens the contract
 * documents for the chosen product id, or stops if no id came back.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Documents;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings
{
    public class DocumentsSettingsViewModel : BaseViewModel
    {
        private readonly IUserService _userService;
        private MvxObservableCollection<SettingsItem> _documentsItemsList;
        
        public MvxObservableCollection<SettingsItem> DocumentsItemsList
        {
            get => _documentsItemsList;
            set => SetProperty(ref _documentsItemsList, value);
        }

        public override string AnalyticsViewName { get; set; } = "DocumentsSettingsView";

        public DocumentsSettingsViewModel(IUserService userService)
        {
            _userService = userService;
            Title = Wording.PAGE_SETTINGS_DOCUMENTS;

            // The list is fixed at construction, with contracts first and other documents second.
            var documentItems = new MvxObservableCollection<SettingsItem>
            {
                new(Wording.PAGE_DOCUMENTS_CONTRACTS, new MvxAsyncCommand(GoToDocumentsAfterProductChoice)),
                new(Wording.PAGE_DOCUMENTS_OTHERS, new MvxAsyncCommand(() => NavigationService.Navigate<OtherDocumentsViewModel>()))
            };
            
            DocumentsItemsList = documentItems;
        }
        private async Task GoToDocumentsAfterProductChoice()
        {
            // Navigation returns a ChangeProductResult once the product chooser closes, and that
            // result is used below.
            var changedProduct = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(CreateChangeProductArgs());
            var selectedProduct = changedProduct;
            // A null result or a null or empty ProductId ends the flow without navigating further.
            if (string.IsNullOrEmpty(selectedProduct?.ProductId))
            {
                return;
            }

            // The contract documents page receives the chosen product id as its parameter.
            await ExecuteOrRememberFunction(async () =>  
                                                await NavigationService.Navigate<ContractDocumentsViewModel, string>(selectedProduct.ProductId));   
        }

        private ChangeProductArgs CreateChangeProductArgs()
        {
            // Only products with HasDocuments are offered. For example, an account with three
            // products where one has documents yields a list of one business id.
            return new ChangeProductArgs
            {
                InitiallySelectedBusinessId = string.Empty,
                Title = Wording.PAGE_VASES_CHANGE_PRODUCT_TITLE,
                Description = Wording.PAGE_VASES_CHANGE_PRODUCT_DESCRIPTION,
                ProductBusinessIds = _userService.ActiveUser.ActiveBillingAccount.Products
                                                 .Where(p => p.HasDocuments).Select(p => p.BusinessId)
                                                 .ToList()
            };
        }
    }
}
