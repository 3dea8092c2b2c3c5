/*
 * Declares package changes on a VasPackageItem: enabling, disabling, and exchanging the current
 * package for a selection. Each call takes the calling view model and returns a
 * PostManagePackagesResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases.VasPackages
{
    public interface IVasPackagesModificationService
    {
        Task<PostManagePackagesResult> EnableVasPackageAndShowAlert(VasPackageItem vasPackageItem, BaseViewModel actualViewModel);

        Task<PostManagePackagesResult> DisableVasPackageAndShowAlert(VasPackageItem vasPackageItem, BaseViewModel actualViewModel);
        
        /// <summary>
        /// Takes the current package plus any number of selected packages as a sequence.
        /// </summary>
        Task<PostManagePackagesResult> ExchangeVasPackages(VasPackageItem actualPackageItem, IEnumerable<VasPackageItem> selectedPackageItems, BaseViewModel actualViewModel);
    }
}
