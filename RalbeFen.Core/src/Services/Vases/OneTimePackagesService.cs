/*
 * Thin service over the one-time package source and the details factory. Listing, filtered listing
 * and sending a package request go straight to the source with the caller's view model, while
 * building detail rows goes to the factory. It holds no state of its own, so results and errors
 * are whatever those two dependencies produce.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Vases.Factories;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases
{
    public class OneTimePackagesService : IOneTimePackagesService
    {
        private readonly IOneTimePackagesSource _dataSource;
        private readonly IOneTimePackageDetailsFactory _oneTimePackageDetailsFactory;

        public OneTimePackagesService(IOneTimePackagesSource oneTimePackagesSource,
            IOneTimePackageDetailsFactory oneTimePackageDetailsFactory)
        {
            _dataSource = oneTimePackagesSource;
            _oneTimePackageDetailsFactory = oneTimePackageDetailsFactory;
        }

        public Task<IList<OneTimePackageItem>> GetOneTimePackages(string msisdn, BaseViewModel actualViewModel)
        {
            return _dataSource.GetOneTimePackages(msisdn, actualViewModel);
        }   
        
        public Task<IList<OneTimePackageFilteredItemViewModel>> GetOneTimePackagesFiltered(string msisdn, IEnumerable<OneTimePackageQuickItemFilter> filterList, BaseViewModel actualViewModel)
        {
            return _dataSource.GetOneTimePackagesFiltered(msisdn, filterList, actualViewModel);
        }

        /// <summary>
        /// Synchronous, unlike the other members: the factory builds the detail rows from the item
        /// already in hand, with no source call.
        /// </summary>
        public IEnumerable<IVasDetailsItem> GetOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem)
        {
            return _oneTimePackageDetailsFactory.CreateOneTimeDetailsItems(oneTimePackageItem);
        }

        public Task<OneTimePackageRechargeResultItem> SendRequestForOneTimePackages(OneTimePackageParameters parameters, BaseViewModel actualViewModel)
        {
            return _dataSource.SendRequestForOneTimePackages(parameters, actualViewModel);
        }
    }
}
