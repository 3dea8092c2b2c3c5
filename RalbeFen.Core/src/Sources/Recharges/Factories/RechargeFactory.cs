/*
 * Builds the result shown after a prepaid general-cash extension or recovery call, taking title,
 * description and status from wording resources. Failures are sorted by the error code inside the
 * API exception.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Sources.Recharges.Factories
{
    public class RechargeFactory : IRechargeFactory
    {
        private const string NO_FUNDS_ERROR_CODE = "C20001";
        private const string NO_FUNDS_CREDIT_ERROR_CODE = "C20026";

        /// <summary>
        /// A numeric daysOption is turned into text by StringHelpers.GetDaysString, and anything
        /// else is used as given; for example "7" becomes GetDaysString(7), while "abc" stays
        /// "abc". The same text fills the bold part and is the format argument of the description.
        /// </summary>
        public PrepaidExtendGcResult CreateSuccessfulResult(string daysOption)
        {
            var days = int.TryParse(daysOption, out var d) ? StringHelpers.GetDaysString(d) : daysOption;

            return new PrepaidExtendGcResult
            {
                Title = Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE,
                DescriptionBoldPart = days,
                Description = string.Format(Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_DESC, days),
                Status = ResponseStatus.Ok
            };
        }

        public PrepaidExtendGcResult CreateExtendFailedResult(ApiResponseException exception, bool isRecovery = false)
        {
            // A missing FullError gives a null code, which falls to the default branch.
            return exception?.FullError?.Code switch
            {
                NO_FUNDS_ERROR_CODE => isRecovery ? PrepareNoFundsRecoveryGcResult() : PrepareNoFundsGcResult(),
                NO_FUNDS_CREDIT_ERROR_CODE => PrepareNoFundsCreditGcResult(),
                _ => PrepareDefaultFailedGcResult(exception)
            };
        }

        /// <summary>
        /// This is the recovery form of the no-funds case: Error status plus recovery buttons,
        /// unlike the non-recovery form below, which has Info status.
        /// </summary>
        private static PrepaidExtendGcResult PrepareNoFundsRecoveryGcResult() => new()
        {
            Title = Wording.PAGE_PREPAID_EXTENSION_FAILED_ERROR_ALERT_TITLE,
            DescriptionBoldPart = string.Empty,
            Status = ResponseStatus.Error,
            Description = Wording.PAGE_PREPAID_EXTENSION_FAILED_ERROR_ALERT_NO_FUNDS,
            ShowRecoveryButtons = true
        };

        private static PrepaidExtendGcResult PrepareNoFundsGcResult() => new()
        {
            Title = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE,
            DescriptionBoldPart = string.Empty,
            Status = ResponseStatus.Info,
            Description = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_NO_FUNDS
        };

        /// <summary>
        /// Uses the success alert title with Info status and a dedicated bold part for the
        /// credit-related error code.
        /// </summary>
        private static PrepaidExtendGcResult PrepareNoFundsCreditGcResult() => new()
        {
            Title = Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE,
            DescriptionBoldPart = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT_BOLD_PART,
            Status = ResponseStatus.Info,
            Description = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT
        };

        /// <summary>
        /// Shows the server's error message, or an empty description when FullError or its message
        /// is null.
        /// </summary>
        private static PrepaidExtendGcResult PrepareDefaultFailedGcResult(ApiResponseException exception) => new()
        {
            Title = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE,
            DescriptionBoldPart = string.Empty,
            Status = ResponseStatus.Info,
            Description = exception.FullError?.Message ?? string.Empty
        };
    }
}
