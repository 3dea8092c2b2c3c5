/*
 * Suggests an app rating when conditions hold. A flag can skip the error-free session count.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.AppRate
{
    public interface IAppRateService
    {
        void SubmitAppRateAnswer();
        Task SuggestAppRateIfMeetsConditions(bool ignoreErrorFreeSessionCount = false);
    }
}
