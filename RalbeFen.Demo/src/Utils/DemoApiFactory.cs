/*
 * Turns JSON text into an ApiBaseModel whose Data is the Json.NET deserialization into T. No other
 * model fields are set.
 */
using RalbeFen.Api.Online.Model;
using Newtonsoft.Json;

namespace RalbeFen.Demo.Utils
{
    public class DemoApiFactory : IDemoApiFactory
    {
        public ApiBaseModel<T> CreateApiBaseModel<T>(string data)
        {
            return new ApiBaseModel<T>
            {
                Data = JsonConvert.DeserializeObject<T>(data)
            };
        }
    }
}
