/*
 * Stored row pairing a customer id with a sequence number, with its key inherited from BaseObject.
 */
using RalbeFen.Core.Model.DataBase;
using SQLite;

namespace RalbeFen.Core.Model.Discount;

public class DiscountInformHistoryItem : BaseObject
{
    public string CustomerId { get; set; }
    public int SequenceNumber { get; set; }
}
