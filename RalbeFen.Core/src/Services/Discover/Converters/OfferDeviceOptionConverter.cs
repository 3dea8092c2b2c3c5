/*
 * Reads polymorphic device options from JSON: the object's "type" field, passed through
 * ToUpperCamelCase, picks a concrete IOfferDeviceOption class, and the serializer then fills that
 * instance from the same JSON.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Config.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
	public class OfferDeviceOptionConverter : OfferItemsConverter
	{
		/// <summary>
		/// With CanWrite false, Json.NET writes these objects with its default serialization and
		/// does not call WriteJson.
		/// </summary>
		public override bool CanWrite => false;
		public override bool CanRead => true;

		public override bool CanConvert(Type objectType)
			=> objectType == typeof(IOfferDeviceOption);

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			=> throw new InvalidOperationException("Use default serialization.");

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// The JSON is loaded outside the try, so malformed JSON surfaces as Json.NET's own
			// reader exception rather than OfferReadJsonException.
			var jsonObject=JObject.Load(reader);
			try
			{

				var type = ToUpperCamelCase(jsonObject["type"]?.Value<string>());
				IOfferDeviceOption item;
				switch (type)
				{
					case "OfferDeviceActionOption":
						item = new OfferDeviceActionOption();
						break;
					case "OfferDeviceColorOption":
						item = new OfferDeviceColorOption ();
						break;
					case "OfferDeviceOption":
						item = new OfferDeviceOption ();
						break;
					default:
						item = null;
						break;
				}
				// A new reader over the buffered object is needed because the original reader has
				// already consumed it.
				serializer.Populate(jsonObject?.CreateReader(), item);
				return item;
			}
			catch (Exception exception)
			{
				throw new OfferReadJsonException(jsonObject!=null? jsonObject.ToString():null, exception);
			}
		}
	}



}
