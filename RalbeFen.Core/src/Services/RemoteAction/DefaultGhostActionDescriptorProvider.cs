/*
 * Loads the default action descriptor for a ghost type from a JSON file. The file name is chosen
 * from the ghost type and from whether the current user is an individual.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Json;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class DefaultGhostActionDescriptorProvider : IDefaultGhostActionDescriptorProvider
    {
        private readonly IJsonFileReader _jsonFileReader;
        private readonly IUserService _userService;

        public DefaultGhostActionDescriptorProvider(IJsonFileReader jsonFileReader, IUserService userService)
        {
            _jsonFileReader = jsonFileReader;
            _userService = userService;
        }

        /// <summary>
        /// The user type is read from the user service on every call, so the file chosen always
        /// follows the user the service reports at that moment.
        /// </summary>
        public Task<ActionDescriptor> GetDefaultActionDescriptorForUserType(GhostType type)
        {
            return _jsonFileReader.ReadJsonFile<ActionDescriptor>(GetFileName(type, _userService.IsUserIndividual));
        }

        /// <summary>
        /// Example: for an individual user and a type whose ToName gives "Foo", the name is
        /// "GhostActionB2CFoo.json". A non-individual user gets "GhostActionB2BFoo.json".
        /// </summary>
        private static string GetFileName(GhostType ghostType, bool isIndividualUser)
        {
            return
                $"GhostAction{(isIndividualUser ? "B2C" : "B2B")}{ghostType.ToName()}.json";
        }
    }
}
