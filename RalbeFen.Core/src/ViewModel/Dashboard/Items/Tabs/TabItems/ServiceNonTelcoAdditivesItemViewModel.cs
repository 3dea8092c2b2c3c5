/*
 * Builds a card for a non-telco value-added service from a product and a VAS item. The name comes
 * from the VAS title. The description is either a device-count wording or the single inner
 * product's name. The select command opens the VAS details for this product's service and package.
 */
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceNonTelcoAdditivesItemViewModel : TabItemViewModel<DashboardWithNonTelcoAdditivesVasItemArgs>, IServiceItem
    {
        private string _name;
        private string _description;

        /// <summary>
        /// Fixed: this card is always a NonTelcoAdditives service.
        /// </summary>
        public ServiceType Type => ServiceType.NonTelcoAdditives;

        public string Name
        {
            get => _name;
            private set => SetProperty(ref _name, value);
        }

        public string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public override void Prepare(DashboardWithNonTelcoAdditivesVasItemArgs parameter)
        {
            // Sets the analytics view name before the card is filled.
            base.Prepare(parameter);

            var product = parameter.Product;
            var vas = parameter.VasItem;
            Name = vas.Title;
            // With 3 inner products, the description is GetNumberDeviceWording(3). With exactly 1,
            // it is that product's name. InnerProducts must hold at least one item, since First
            // throws on an empty list.
            Description = product.InnerProducts.Count > 1
                ? InnerProductsHelper.GetNumberDeviceWording(product.InnerProducts.Count)
                : product.InnerProducts.First().Name;

            // product and vas are captured here, so the navigation arguments come from this
            // Prepare call.
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<VasDetailsViewModel, VasesArgs>(
                    new VasesArgs
                    {
                        Msisdn = product.BusinessId,
                        Category = Wording.PAGE_VASES_MY_CATEGORY,
                        ServiceId = vas.Service.ServiceId,
                        PackageId = vas.Service.PackageId
                    });
                
            });
        }
    }
}
