/*
 * Promotion cache storage that reuses the base cache logic but serialises with full .NET type
 * names, so derived types round-trip, and writes enums as their names instead of numbers.
 */
using System.Collections.Generic;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public class PromotionCacheStorage : ApiCacheStorage, IPromotionCacheStorage
    {
        protected override JsonSerializerSettings SerializerSettings => new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All,
            Converters = new List<JsonConverter> { new StringEnumConverter() }
        };

        public PromotionCacheStorage(IDataBase dataBase, IJsonSerializer jsonSerializer)
            : base(dataBase, jsonSerializer)
        {
        }
    }
}
