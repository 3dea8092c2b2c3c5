/*
 * Builds the alert results shown after a request to extend prepaid general cash. A success result
 * carries the requested day count. A failed extension is mapped from the API error code to one of
 * three fixed wordings, each with Info status. RechargeSource calls these methods after its
 * request either completes or fails.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Sources.Recharge.Factories
{
    public class RechargeFactory : IRechargeFactory
    {
        /// <summary>
        /// Error codes compared against FullError.Code in CreateExtendFailedResult; each one picks
        /// its own result.
        /// </summary>
        private const string NO_FUNDS_ERROR_CODE = "C20001";
        private const string NO_FUNDS_CREDIT_ERROR_CODE = "C20026";

        /// <summary>
        /// A numeric option such as "30" is passed as 30 to StringHelpers.GetDaysString. Any other
        /// text is used exactly as given. The same text fills the bold part and is formatted into
        /// the description.
        /// </summary>
        public PrepaidExtendGcResult CreateSuccessfulResult(string daysOption)
        {
            var days = int.TryParse(daysOption, out var daysOptionInt)
                ? StringHelpers.GetDaysString(daysOptionInt)
                : daysOption;

            return new PrepaidExtendGcResult
            {
                Title = Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE,
                DescriptionBoldPart = days,
                Description = string.Format(Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_DESC, days),
                Status = ResponseStatus.Ok
            };
        }

        public PrepaidExtendGcResult CreateExtendFailedResult(ApiResponseException responseException)
        {
            PrepaidExtendGcResult result;

            // A null exception, null FullError or null Code falls through to the default result,
            // because switching on null matches no case.
            switch (responseException?.FullError?.Code) 
            {
                case NO_FUNDS_ERROR_CODE:
                    result = PrepareNoFundsGcResult();
                    break;
                case NO_FUNDS_CREDIT_ERROR_CODE:
                    result = PrepareNoFundsCreditGcResult();
                    break;
                default:
                    result = PrepareDefaultFailedGcResult();
                    break;
            }

            return result;
        }

        private static PrepaidExtendGcResult PrepareDefaultFailedGcResult() => 
            new PrepaidExtendGcResult
            {
                Title = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE,
                DescriptionBoldPart = string.Empty,
                Status = ResponseStatus.Info,
                Description = string.Empty
            };

        /// <summary>
        /// Uses the success title together with Info status and the credit-specific bold text and
        /// description.
        /// </summary>
        private static PrepaidExtendGcResult PrepareNoFundsCreditGcResult() => 
            new PrepaidExtendGcResult
            {
                Title = Wording.PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE,
                DescriptionBoldPart = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT_BOLD_PART,
                Status = ResponseStatus.Info,
                Description = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT
            };

        private static PrepaidExtendGcResult PrepareNoFundsGcResult() => 
            new PrepaidExtendGcResult
            {
                Title = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE,
                DescriptionBoldPart = string.Empty,
                Status = ResponseStatus.Info,
                Description = Wording.PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_NO_FUNDS
            };
    }
}
