/*
 * Finds which of the given mobile disposition ids are still open for the signed-in customer. It
 * rejects users who logged in automatically and users without a customer id. It then fetches the
 * details for every requested id from the dispositions source and returns the ids of those not
 * marked done.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Dispositions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Dispositions
{
    public class DispositionsService : IDispositionsService
    {
        private readonly IDispositionsSource _dispositionsSource;
        private readonly IUserService _userService;

        public DispositionsService(
            IDispositionsSource dispositionsSource,
            IUserService userService
            )
        {
            _dispositionsSource = dispositionsSource;
            _userService = userService;
        }

        public async Task<IList<long>> CheckMobileDispositionsStatusAndGetActiveIds(IEnumerable<long> dispositionsIdToCheck, BaseViewModel actualViewModel)
        {
            // If ActiveUser is null, the first test is false but the customer id test is true, so
            // that case also throws. This is why the next line can read ActiveUser without a null
            // check.
            if (_userService.ActiveUser?.LoginType == LoginType.AUTO || string.IsNullOrEmpty(_userService.ActiveUser?.CustomerId))
            {
                throw new DispositionsNotAvailableForActiveUserException(nameof(CheckMobileDispositionsStatusAndGetActiveIds));
            }

            string customerId = _userService.ActiveUser.CustomerId;

            // All requests start before any is awaited, and one failure faults the whole call. The
            // ids come from the returned details in input order. Example: ids 1, 2 and 3, where 2
            // is done, give [1, 3].
            return (await Task.WhenAll(dispositionsIdToCheck.Select(id => _dispositionsSource.GetMobileDispositionDetails(customerId, id, actualViewModel))))
                .Where(details => !details.IsDone)
                .Select(details => details.Id)
                .ToList();
        }
    }
}
