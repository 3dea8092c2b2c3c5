/*
 * Loads remote configuration asynchronously and reads typed values from it by string key.
 */
using System.Threading.Tasks;

namespace RalbeFen.Droid.Implementation.RemoteConfig
{
    public interface IAndroidConfigService
    {
        Task FetchRemoteConfig();

        uint GetUIntValue(string key);

        string GetStringValue(string key);

        bool GetBooleanValue(string key);
    }
}
