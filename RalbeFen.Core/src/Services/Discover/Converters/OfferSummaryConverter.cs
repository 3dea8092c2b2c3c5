/*
 * Turns summary JSON objects into IOfferSummaryItem instances by mapping the converted "type"
 * string to one of four classes and populating the chosen instance through the active serializer.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Config.Summary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
	public class OfferSummaryConverter : OfferItemsConverter
	{
		public override bool CanWrite => false;
		public override bool CanRead => true;

		public override bool CanConvert(Type objectType)
			=> objectType == typeof(IOfferSummaryItem);

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			=> throw new InvalidOperationException("Use default serialization.");

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
			JsonSerializer serializer)
		{
			var jsonObject = JObject.Load(reader);
			try
			{
				var type = ToUpperCamelCase(jsonObject["type"]?.Value<string>());
				IOfferSummaryItem item;
				switch (type)
				{
					// Case labels are compared exactly, so the converted type string must match
					// these class names letter for letter.
					case "OfferTable":
						item = new OfferTable();
						break;
					case "OfferLinks":
						item = new OfferLinks();
						break;
					case "OfferButtons":
						item = new OfferButtons();
						break;
					case "OfferActionItems":
						item = new OfferActionItems();
						break;
					default:
						item = null;
						break;
				}
				// Populate reads through the same serializer, so nested members use its settings
				// and any converters registered on it.
				serializer.Populate(jsonObject?.CreateReader(), item);
				return item;
			}
			catch (Exception exception)
			{
				throw new OfferReadJsonException(jsonObject != null ? jsonObject.ToString() : null, exception);
			}
		}
	}

	
}
