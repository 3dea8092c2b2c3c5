using System;

namespace RalbeFen.Core.Model.InstalmentPlan
{
    public class Instalment
    {
        public string Id { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Amount, which needs to be paid, to close this instalment. While Amount represent total instalment amount
        /// </summary>
        public decimal OpenAmount { get; set; }
        /// <summary>
        /// Nullable, so sorting or comparing by due date must handle missing dates.
        /// </summary>
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Instalment number or position in instalment plan. Ex. if customer pay 1st instalment Number = 1
        /// </summary>
        public int Number { get; set; }
    }
}
