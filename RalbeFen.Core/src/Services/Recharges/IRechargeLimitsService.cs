using RalbeFen.Api.Online.Model.Payments;

namespace RalbeFen.Core.Services.Recharges
{
    /// <summary>
    /// Contract for checking a top-up value against the limits returned by the Online API.
    /// </summary>
    public interface IRechargeLimitsService
    {
        /// <summary>
        /// Checks if the limit in one of the Online apis have been exceeded.
        /// </summary>
        /// <param name="limits"></param>
        /// <param name="value"></param>
        /// <returns>True if the limit have been exceeded, false otherwise</returns>
        bool CheckIfLimitExceeded(RechargeLimits limits, decimal value);
    }
}
