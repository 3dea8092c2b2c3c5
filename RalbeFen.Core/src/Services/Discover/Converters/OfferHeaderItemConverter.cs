/*
 * Deserializes header entries declared as IOfferHeaderItem: the "type" field, after
 * ToUpperCamelCase, selects one of five concrete classes, and the serializer then populates that
 * class from the buffered JSON object.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Config.Header;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace RalbeFen.Core.Services.Discover.Converters
{
	public class OfferHeaderItemConverter : OfferItemsConverter
	{
		public override bool CanWrite => false;
		public override bool CanRead => true;

		/// <summary>
		/// Matches only the interface type itself, so properties typed as concrete header classes
		/// are read by the default serializer.
		/// </summary>
		public override bool CanConvert(Type objectType)
			=> objectType == typeof(IOfferHeaderItem);

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			=> throw new InvalidOperationException("Use default serialization.");

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
			JsonSerializer serializer)
		{
			var jsonObject = JObject.Load(reader);


			try
			{
				// For example, a type value that converts to "OfferPhoto" yields an OfferPhoto,
				// while a missing "type" key passes null to ToUpperCamelCase.
				var type = ToUpperCamelCase(jsonObject["type"]?.Value<string>());
				IOfferHeaderItem item;
				switch (type)
				{
					case "OfferTitle":
						item = new OfferTitle();
						break;
					case "OfferCategoryName":
						item = new OfferCategoryName();
						break;
					case "OfferDescription":
						item = new OfferDescription();
						break;
					case "OfferOptions":
						item = new OfferOptions();
						break;
					case "OfferPhoto":
						item = new OfferPhoto();
						break;
					default:
						item = null;
						break;
				}
				serializer.Populate(jsonObject?.CreateReader(), item);
				return item;
			}
			catch (Exception exception)
			{
				// Each failure carries the whole JSON object text as its message, with the
				// original exception kept as the inner exception.
				throw new OfferReadJsonException(jsonObject != null ? jsonObject.ToString() : null, exception);
			}
		}
	}
}
