/*
 * Declares the mobile TV settings contract: listing its items and registering an account for a
 * given msisdn.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Settings.Security.MobileTv
{
    public interface IMobileTvService
    {
        /// <summary>
        /// Defaults to DataStrategy.NoCache, unlike the contact data reads, so a call without a
        /// strategy does not reuse cached data.
        /// </summary>
        Task<IEnumerable<IMobileTvItem>> GetItems(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);
        Task RegisterAccount(BaseViewModel actualViewModel, string msisdn);
    }
}
