/*
 * Contract for wrapping JSON text as ApiBaseModel data for the demo requests.
 */
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Demo.Utils
{
    public interface IDemoApiFactory
    {
        ApiBaseModel<T> CreateApiBaseModel<T>(string data);
    }
}
