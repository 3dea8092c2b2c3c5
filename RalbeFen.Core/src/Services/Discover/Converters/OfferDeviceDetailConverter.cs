namespace RalbeFen.Core.Services.Discover.Converters
{
    using RalbeFen.Core.Exceptions.AppExceptions;
    using RalbeFen.Core.Model.Discover.Config.Device;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;

    /// <summary>
    /// Converter for <see cref="IOfferDeviceDetail"/>
    /// </summary>
    /// <seealso cref="OfferItemsConverter" />
    public class OfferDeviceDetailConverter : OfferItemsConverter
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance can write.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can write; otherwise, <c>false</c>.
        /// </value>
        public override bool CanWrite => false;

        /// <summary>
        /// Gets a value indicating whether this instance can read.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can read; otherwise, <c>false</c>.
        /// </value>
        public override bool CanRead => true;
        #endregion Properties

        #region CustomConvert
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can convert the specified object type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvert(Type objectType)
        {
            // Only an exact match on the interface is claimed, so the concrete detail classes are
            // left to default deserialization.
            return typeof(IOfferDeviceDetail) == objectType;
        }

        /// <summary>
        /// Writes the json.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The serializer.</param>
        /// <exception cref="System.InvalidOperationException">Use default serialization.</exception>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Never called by the serializer because CanWrite is false.
            throw new InvalidOperationException("Use default serialization.");
        }

        /// <summary>
        /// Reads the json.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // The whole object is buffered so "type" can be read before a target is chosen. Errors
            // from loading happen outside the try and are not wrapped.
            var jsonObject = reader == null ? null : Newtonsoft.Json.Linq.JObject.Load(reader);
            try
            {
                var jsonType = jsonObject?["type"]?.Value<string>();
                var requiredType = ToUpperCamelCase(jsonType);
                // A missing or unrecognised "type" falls back to a standard OfferDeviceDetail.
                IOfferDeviceDetail targetObj =
                    requiredType == nameof(RecommendationOfferDeviceDetail) ? new RecommendationOfferDeviceDetail() :
                    requiredType == nameof(OfferDeviceDetail) ? new OfferDeviceDetail() :
                    new OfferDeviceDetail() as IOfferDeviceDetail;
                // Populating an existing instance fills the chosen concrete class instead of
                // asking the serializer to resolve the interface again.
                serializer.Populate(jsonObject?.CreateReader(), targetObj);
                return targetObj;
            }
            catch (Exception e)
            {
                // Any failure is wrapped together with the buffered JSON text, which is null when
                // nothing was loaded.
                throw new OfferReadJsonException(jsonObject?.ToString(), e);
            }
        }
        #endregion
    }
}
