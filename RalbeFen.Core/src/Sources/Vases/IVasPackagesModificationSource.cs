/*
 * Sends package activations and deactivations for one billing account in a single call. It returns
 * the core PostManagePackagesResult and is given the active view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases
{
    public interface IVasPackagesModificationSource
    {
        Task<PostManagePackagesResult> ManagePackages(IList<VasPackageItem> itemsToActivate, IList<VasPackageItem> itemsToDeactivate, BillingAccount billingAccount, BaseViewModel actualViewModel);
    }
}
