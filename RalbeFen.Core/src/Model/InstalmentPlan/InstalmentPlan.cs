using System;
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Model.InstalmentPlan
{
    /// <summary>
    /// Plain settable model; the lists and EarliestDueDateInstalment are not initialised here, so
    /// they stay null until assigned.
    /// </summary>
    public class InstalmentPlan
    {
        /// <summary>
        /// Main instalment plan Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Number of instalments in plan
        /// </summary>
        public long InstalmentCount { get; set; }
        /// <summary>
        /// Date of instalment plan creation
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Open amount to be paid
        /// </summary>
        public decimal DueAmount { get; set; }
        
        /// <summary>
        /// Total amount of purchased product
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Products added to instalment plan
        /// </summary>
        public IList<InnerProduct> Products { get; set; }

        /// <summary>
        /// List of unpaid instalments
        /// </summary>
        public IList<Instalment> UnpaidInstalments { get; set; }
        /// <summary>
        /// List of paid instalments
        /// </summary>
        public IList<Instalment> PaidInstalments { get; set; }
        
        /// <summary>
        /// Earliest due date instalment. It means, that if customer have 1st instalment paid, but 6th instalment
        /// is closest to due date, this instalment will be here
        /// </summary>
        public Instalment EarliestDueDateInstalment { get; set; }

        /// <summary>
        /// Set on its own; nothing here derives it from Products or the instalment lists.
        /// </summary>
        public string InvoiceReferenceNumber { get; set; }

        /// <summary>
        /// Uses the API enum directly, so the API's status values flow straight into this model.
        /// </summary>
        public InstalmentPlanStatus Status { get; set; }
    }
}
