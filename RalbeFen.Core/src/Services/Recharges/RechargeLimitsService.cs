/*
 * Decides whether a recharge amount would push daily or monthly usage past its total.
 */
using RalbeFen.Api.Online.Model.Payments;

namespace RalbeFen.Core.Services.Recharges
{
    public class RechargeLimitsService : IRechargeLimitsService
    {
        public bool CheckIfLimitExceeded(RechargeLimits limits, decimal value)
        {
            // The comparison is strict: used 80 plus 20 against a total of 100 is not exceeded,
            // but 21 would be.
            var dailyLimitExceeded = limits.DailyLimit.UsedAmount.Value + value > limits.DailyLimit.TotalAmount.Value;
            var monthlyLimitExceeded = limits.MonthlyLimit.UsedAmount.Value + value > limits.MonthlyLimit.TotalAmount.Value;
            return dailyLimitExceeded || monthlyLimitExceeded;
        }
    }
}
