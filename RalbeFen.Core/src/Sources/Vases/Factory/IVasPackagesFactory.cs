/*
 * Builds package items from API packages and their services, and builds one request that activates
 * and deactivates packages for an account. It then turns the API response into the core result
 * model.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases.Factory
{
    public interface IVasPackagesFactory
    {
        VasPackageItem CreateVasPackageItem(VasPackage vasPackage, Service service, IList<Service> vasServices, string msisdn, string offerId);

        ManagePackagesRequest CreateManagePackageRequest(string accountId, string mobileCrmId, IList<VasPackageItem> vasPackagesToActivate, IList<VasPackageItem> vasPackagesToDeactivate);

        Model.Vases.PostManagePackagesResult CreatePostManagePackageResult(ManagePackagesResponse managePackagesResponse);
    }
}
