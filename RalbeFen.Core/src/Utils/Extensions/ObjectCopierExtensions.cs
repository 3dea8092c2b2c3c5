/*
 * Copies an object by writing it to JSON and reading it back, with one settings object for each
 * direction; a converter list, when given, replaces that side's converters.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class ObjectCopierExtensions
	{
		/// <summary>
		/// Deep copy by round-tripping through JSON; only members the serializer writes survive,
		/// and a null source returns default.
		/// </summary>
		public static T CloneWithJsonSerialization<T>(this T source, IList<JsonConverter> deserializeJsonConverters = null,
			IList<JsonConverter> serializeJsonConverters = null)
		{
			if (source == null)
			{
				return default;
			}

			// Replace builds new collections rather than appending to ones the constructor
			// created, so default items are not doubled in the copy.
			var deserializeSettings = new JsonSerializerSettings
			{
				ObjectCreationHandling = ObjectCreationHandling.Replace,
				TypeNameHandling = TypeNameHandling.Auto
			};
			if (deserializeJsonConverters != null)
			{
				deserializeSettings.Converters = deserializeJsonConverters;
			}

			// Null members are left out of the JSON, so in the copy they take the constructor's
			// value instead of null.
			var serializeSettings = new JsonSerializerSettings
			{
				NullValueHandling = NullValueHandling.Ignore,
				TypeNameHandling = TypeNameHandling.Auto
			};
			if (serializeJsonConverters != null)
			{
				serializeSettings.Converters = serializeJsonConverters;
			}

			return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source, serializeSettings), deserializeSettings);
		}
	}
}
