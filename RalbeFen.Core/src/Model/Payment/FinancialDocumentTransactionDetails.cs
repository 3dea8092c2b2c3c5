/*
 * Transaction record for paying documents; SQLite skips the document list and stores only the
 * DocumentsToPayBlob string.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Invoices;
using SQLite;

namespace RalbeFen.Core.Model.Payment;

public class FinancialDocumentTransactionDetails : BaseTransactionDetails
{
    [Ignore]
    public IEnumerable<FinancialDocument> DocumentsToPay { get; set; }
    public string DocumentsToPayBlob { get; set; }
}
