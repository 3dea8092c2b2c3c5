/*
 * Result of one recharge order: its id, order and realization dates, and business status.
 */
using System;

namespace RalbeFen.Core.Model.Vases
{
    public class OneTimePackageRechargeResultItem
    {
        public string OrderId { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime OrderRealizationDate { get; set; }
        public string BusinessStatus { get; set; }
    }
}
