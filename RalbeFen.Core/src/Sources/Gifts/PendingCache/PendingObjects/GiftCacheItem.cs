/*
 * One cached gift state row, keyed by PendingGiftManager on customer, gift type, service id and
 * package id, and expired by AddedTimeUtc.
 */
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Sources.Gifts.PendingCache.PendingObjects;

public class GiftCacheItem : BaseObject
{
	public string? ActivatedByHashId { get; set; }
	public string CustomerId { get; set; } = null!;
	public DateTime AddedTimeUtc { get; set; }
	public GiftStatus GiftStatus { get; set; }
	public string ServiceId { get; set; } = null!;
	public string? PackageId { get; set; }
	public GiftType GiftType { get; set; }
}
