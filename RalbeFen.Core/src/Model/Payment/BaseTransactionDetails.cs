/*
 * Abstract base for stored transaction records, holding the transaction, account and customer ids
 * and the start date.
 */
using System;
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.Payment;

public abstract class BaseTransactionDetails : BaseObject
{
    public string TransactionId { get; set; }
    public DateTime StartDate { get; set; }
    public string AccountId { get; set; }
    public string CustomerId { get; set; }
}
