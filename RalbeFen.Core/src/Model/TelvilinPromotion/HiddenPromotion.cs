/*
 * Stored record that pairs a promotion Uuid with a CustomerId and the time it was added.
 */
using System;
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.TelvilinPromotion
{
    public class HiddenPromotion : BaseObject
    {
        public Guid Uuid { get; set; }
        
        public DateTime AddedDateTime { get; set; }
        
        public string CustomerId { get; set; }
    }
}
