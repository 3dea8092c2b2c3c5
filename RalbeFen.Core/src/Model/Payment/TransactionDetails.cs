/*
 * Stored payment transaction record with an id, start date, account id and the documents being
 * paid.
 */
namespace RalbeFen.Core.Model.Payment
{
    using RalbeFen.Core.Model.DataBase;
    using RalbeFen.Core.Model.Invoices;
    using SQLite;
    using System;
    using System.Collections.Generic;

    public class TransactionDetails : BaseObject
    {
        public string TransactionId { get; set; }

        public DateTime StartDate { get; set; }

        public string AccountId { get; set; }

        /// <summary>
        /// SQLite skips this collection, while DocumentsToPayBlob is a stored column. This class
        /// does no conversion between the two.
        /// </summary>
        [Ignore]
        public IEnumerable<FinancialDocument> DocumentsToPay { get; set; }

        public string DocumentsToPayBlob { get; set; }
    }
}
