using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Utils.Helpers
{
    /// <summary>
    /// Fixed answers for mocked requests that need no JSON resource.
    /// </summary>
    public static class MockDefaultHelpers
    {
        public static Task<ApiBaseModel<T>> ReturnGivenResult<T>(string apiRequestName, T result)
        {
            return Task.FromResult(new ApiBaseModel<T> { Data = result });
        }

        public static Task<Unit> ReturnUnit(string apiRequestName)
        {
            return Task.FromResult(Unit.Instance);
        }
    }
}
