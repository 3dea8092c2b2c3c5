/*
 * Checks a version string and navigates to a recommended update based on a list of users.
 */
using RalbeFen.Core.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.AppUpdate
{
    public interface IAppUpdateService
    {
        Task NavigateToRecommendedUpdate(IEnumerable<User> userList);
        bool CheckCurrentAppVersion(string version);
    }
}
