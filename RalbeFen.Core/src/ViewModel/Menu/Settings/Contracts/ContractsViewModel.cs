/*
 * Lists the customer's contracts when fully logged in. GetContracts fetches them from the product
 * details service. PrepareCommandsToContractItem gives each ContractItem two commands: a details
 * command that navigates to DetailsViewModel with the contract's product, and a renewal command
 * built by the retention command factory for that product.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.ViewModel.Details;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Contracts
{
    public class ContractsViewModel : BaseContractsViewModel
    {
        private readonly IProductDetailsService _productDetailsService;
        private readonly IRetentionCommandFactory _retentionCommandFactory;
        
        public override string AnalyticsViewName { get; set; } = "AgreementsView";

        public ContractsViewModel(IProductDetailsService productDetailsService, IRetentionCommandFactory retentionCommandFactory)
        {
            _productDetailsService = productDetailsService;
            _retentionCommandFactory = retentionCommandFactory;
        }

        protected override async Task<IList<IContractItem>> GetContracts()
        {
            var allProduct = await _productDetailsService.GetContracts(this);
            
            // The explicit type argument makes a new list typed as IContractItem from the
            // service's sequence.
            return allProduct.ToList<IContractItem>();
        }

        protected override void PrepareCommandsToContractItem(IContractItem item)
        {
            // Items that are not ContractItem are left without commands.
            if (!(item is ContractItem contractItem))
            {
                return;
            }
            
            // The product is read once and captured, so both commands act on the product the item
            // had when the commands were wired.
            var product = contractItem.ProductDetail.Product;
            
            contractItem.ContractDetailsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<DetailsViewModel, Model.Product>(product);
            });

            contractItem.RenewalCommand = _retentionCommandFactory.CreateRetentionGhostActionCommand(product, this);
        }
    }
}
