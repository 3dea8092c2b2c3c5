using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.OrderDispositions
{
    //Contient toutes les informations correspondant à la disposition d'une commande
    //c'est la disposition elle-même
    public class OrderDisposition
    {
        /// <summary>
        /// Links this disposition to a customer request, the same identifier BaseDisposition
        /// carries.
        /// </summary>
        [JsonProperty("customerRequestId")]
        public string CustomerRequestId { get; set; }
        [JsonProperty("status")]
        public OrderDispositionStatusType Status { get; set; }
        /// <summary>
        /// Non-nullable, so if the key is missing the value becomes default(DateTimeOffset) rather
        /// than null.
        /// </summary>
        [JsonProperty("createDate")]
        public DateTimeOffset CreateDate { get; set; }
        /// <summary>
        /// Also non-nullable, so an absent end date reads as default(DateTimeOffset) and cannot be
        /// told apart from a real value.
        /// </summary>
        [JsonProperty("confirmationEndDate")]
        public DateTimeOffset ConfirmationEndDate { get; set; }
    }
}
