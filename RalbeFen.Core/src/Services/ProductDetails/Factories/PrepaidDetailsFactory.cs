/*
 * Builds a general-cash summary for a prepaid account, returning an empty attempt when the account
 * has no general cash or when a zero balance carries the name in PREPAID_BALANCE_NAME. Otherwise
 * it fills the summary from general cash and Ferb data, derives the status through
 * GetAdjustedGeneralCashPrepaidStatus, and adds recover info from GetRecoverInfo only when recover
 * data exists.
 */
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.ProductDetails.Factories
{
    public class PrepaidDetailsFactory : IPrepaidDetailsFactory
    {
        private const string PREPAID_BALANCE_NAME = "xrecovery";

        public Attempt<PrepaidGeneralCashSummary> TryCreateGeneralCashSummary(PrepaidAccountState accountState)
        {
            var generalCash = accountState.GeneralCash;

            if (generalCash is null)
            {
                return new Attempt<PrepaidGeneralCashSummary>();
            }

            // A missing value gives a balance of 0, which then counts as zero in the name check
            // and the status adjustment.
            var balanceAmount = generalCash.Value?.Amount.GetPrettyMoney() ?? 0;

            if (balanceAmount == 0 && generalCash.Name == PREPAID_BALANCE_NAME)
            {
                return new Attempt<PrepaidGeneralCashSummary>();
            }
            
			var recoverInfo = accountState.RecoverData != null ? GetRecoverInfo(accountState) : null;

			// Balance expiry prefers the Ferb data expiry over the general cash expiry, and
			// transfer is allowed only when a Ferb expiry date exists.
			var generalCashSummary = new PrepaidGeneralCashSummary
            {
                RecoverInfo = recoverInfo,
                IsFerbDataTransferAllowed = accountState.FerbData?.ExpireDate != null && accountState.FerbData.TransferAllowed,
                FerbDataExpirationDate = accountState.FerbData?.ExpireDate,
                AccountExpirationDate = accountState.AccountExpiryDate,
                BalanceExpirationDate = accountState.FerbData?.ExpireDate ?? generalCash.ExpireDate,
                BalanceAmount = balanceAmount,
                PrepaidStatus = GetAdjustedGeneralCashPrepaidStatus(generalCash, accountState.Status, balanceAmount),
                AreExtensionOptionsAvailable = accountState.GcExtensionOptions?.FirstOrDefault().Key != null
            };
            
            return generalCashSummary.ToAttemptResult();
        }

        private static PrepaidStatus GetAdjustedGeneralCashPrepaidStatus(PrepaidBalance prepaidBalance, PrepaidStatus status, decimal value)
        {
            var prepaidExceededToday = prepaidBalance.ExpireDate is not null && prepaidBalance.ExpireDate.GetValueOrDefault().IsExceededToday();

            // Active and Deactivated become Deactivated when the expiry is exceeded today or the
            // value is 0 with no expiry, and Active otherwise; for example, Deactivated with value
            // 5 and no expiry becomes Active. Other statuses pass through unchanged.
            return status switch
            {
                PrepaidStatus.Active or PrepaidStatus.Deactivated when prepaidExceededToday || value is 0 && prepaidBalance.ExpireDate is null
                    => PrepaidStatus.Deactivated,
                PrepaidStatus.Active or PrepaidStatus.Deactivated => PrepaidStatus.Active,
                _ => status
            };
        }

        private static RecoverInfo GetRecoverInfo(PrepaidAccountState prepaidStatus)
        {
            // A missing charge gives an empty string instead of a formatted amount.
            var chargeString = prepaidStatus.RecoverData.Charge?.Amount.GetPrettyMoney().ToString(Resources.Wording.CURRENCY_FORMAT) ?? "";

            // When no date is set, today's date is written back into the caller's recover data, so
            // later readers of the same state see it.
            var freeRecoveryDate = prepaidStatus.RecoverData.FreeRecoveryDate ??
                                   (prepaidStatus.RecoverData.FreeRecoveryDate = TimeProvider.Current.Today);

            // The option is hidden only when both amounts are exactly 0; a null value makes its
            // comparison false, so the option shows.
            var canShowRetoreOption = !(prepaidStatus.GeneralCash.Value?.Amount == 0 && prepaidStatus.NewReturnGuarantee.Value?.Amount == 0);
            
            return new RecoverInfo(chargeString, freeRecoveryDate.GetValueOrDefault(), canShowRetoreOption);
        }
    }
}
