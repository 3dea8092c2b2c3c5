/*
 * Shared base for stores of saved payment transactions. Subclasses find the active user's row
 * through GetDetailsForCurrentAccount and judge its age with IsTransactionExpired, which measures
 * from the row's UTC StartDate.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.Payment
{
    public abstract class BaseTransactionManager<TBaseTransactionDetails>
        where TBaseTransactionDetails : BaseTransactionDetails, new()
    {
        private const int PAYMENT_BLOCK_TIME_MINUTES = 15;

        private readonly IDataBase _dataBase;
        private readonly IUserService _userService;

        protected BaseTransactionManager(IDataBase dataBase, IUserService userService)
        {
            _dataBase = dataBase;
            _userService = userService;
        }

        protected async Task<TBaseTransactionDetails> GetDetailsForCurrentAccount()
        {
            var transactionDetails = await _dataBase.ReadTable<TBaseTransactionDetails>();
            // Reads the whole table and takes the first row for the active billing account, or
            // null if none matches. A row without a CustomerId matches any customer; otherwise the
            // CustomerId must equal the active user's.
            return transactionDetails.FirstOrDefault(d => d.AccountId == _userService.ActiveUser.ActiveBillingAccount.AccountId
                                                          && (d.CustomerId == null || d.CustomerId == _userService.ActiveUser.CustomerId));
        }

        protected static bool IsTransactionExpired(TBaseTransactionDetails details)
        {
            // The limit is strictly more than 15 minutes. A row started at 10:00 counts as expired
            // at 10:16 but not at exactly 10:15.
            return ((TimeProvider.Current.UtcNow - details.StartDate).TotalMinutes > PAYMENT_BLOCK_TIME_MINUTES);
        }
    }
}
