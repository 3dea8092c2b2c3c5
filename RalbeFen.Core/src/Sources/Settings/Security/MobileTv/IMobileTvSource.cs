/*
 * Contract for mobile TV settings: reading IMobileTvItem values for a customer and account, and
 * registering an account for an msisdn and customer.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Settings.Security.MobileTv
{
    public interface IMobileTvSource
    {
        /// <summary>
        /// Defaults to NoCache, as MobileTvSource does.
        /// </summary>
        Task<IEnumerable<IMobileTvItem>> GetMobileTvItems(string customerId, string accountId, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NoCache);

        /// <summary>
        /// Here the view model comes first, before msisdn and customerId, unlike GetMobileTvItems,
        /// where it follows the ids.
        /// </summary>
        Task RegisterAccount(BaseViewModel actualViewModel, string msisdn, string customerId);
    }
}
