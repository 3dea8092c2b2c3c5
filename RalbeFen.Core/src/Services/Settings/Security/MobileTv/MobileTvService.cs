/*
 * Passes mobile TV requests through to IMobileTvSource and fills in the identifiers of the active
 * user taken from IUserRepository. GetItems forwards the customer id and the mobile account id of
 * the active billing account, together with the caller's cache strategy. RegisterAccount strips
 * whitespace from the number and passes the active user's customer id as the parent.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.Sources.Settings.Security.MobileTv;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Settings.Security.MobileTv
{
    public class MobileTvService : IMobileTvService
    {
        private readonly IMobileTvSource _source;
        private readonly IUserRepository _userRepository;

        public MobileTvService(IMobileTvSource source, IUserRepository userRepository)
        {
            _source = source;
            _userRepository = userRepository;
        }

        /// <summary>
        /// By default the web service is asked, as IMobileTvService says; pass NewIfNotCached to
        /// use the cached data and call the web service only on a cache miss.
        /// </summary>
        public Task<IEnumerable<IMobileTvItem>> GetItems(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // Expects an active user with an active billing account, since both are dereferenced
            // here.
            var user = _userRepository.ActiveUser;
            return _source.GetMobileTvItems(user.CustomerId, user.ActiveBillingAccount.MobileAccountId,
                actualViewModel, dataStrategy);
        }

        public async Task RegisterAccount(BaseViewModel actualViewModel, string msisdn)
        {
            // With no active user, the parent id is null and is still passed on to the source.
            string parentCustomerId = _userRepository.ActiveUser?.CustomerId;
            await _source.RegisterAccount(actualViewModel, msisdn.RemoveWhiteSpaces(), parentCustomerId);
        }
    }
}
