using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Utils.Helpers
{
    /// <summary>
    /// Answers a request from an embedded JSON resource of any loaded assembly. The resource name
    /// ends with the caller's member name followed by the variant, for example
    /// "...Data.GetContractDevices48500100200"; apiRequestName only names the request.
    /// </summary>
    public static class JsonHelpers
    {
        public static async Task<ApiBaseModel<T>> ReadJsonFile<T>(string apiRequestName, string variant = "", [CallerMemberName] string memberName = "")
        {
            var resourceSuffix = "." + memberName + variant;
            var (assembly, resourceName) = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => a.GetManifestResourceNames().Select(name => (a, name)))
                .First(resource => resource.name.EndsWith(resourceSuffix, StringComparison.Ordinal));

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream))
            {
                var json = await reader.ReadToEndAsync();
                return new ApiBaseModel<T> { Data = JsonConvert.DeserializeObject<T>(json) };
            }
        }
    }
}
