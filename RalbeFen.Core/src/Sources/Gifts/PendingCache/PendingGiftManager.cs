/*
 * Keeps short-lived local records of gift state changes as GiftCacheItem rows, keyed by customer,
 * gift type, service id and package id. Writers delete any matching row before inserting, so a new
 * change replaces the old one. Readers first purge rows older than the validity window across all
 * customers. They then overlay the surviving row's status and activation hash onto the matching
 * GiftInfo objects.
 */
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Sources.Gifts.PendingCache.PendingObjects;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Enums;
using RalbeFen.Utils;

namespace RalbeFen.Core.Sources.Gifts.PendingCache;

public class PendingGiftManager : IPendingGiftManager
{
	/// <summary>
	/// A row added at minute 0 is still used at exactly minute 15. It is purged once the current
	/// time passes minute 15, because the check is a strict less-than.
	/// </summary>
	private const int VALID_CACHE_TIME_IN_MINUTES = 15;
	private readonly IDataBase _dataBase;

	public PendingGiftManager(IDataBase dataBase)
	{
		_dataBase = dataBase;
	}

	/// <summary>
	/// The status comes from the hash: a non-null hash stores Activated, and null stores Opened.
	/// </summary>
	public async Task AddOrUpdateGiftChangeInfo(GiftInfo giftInfo, string customerId, string? activatedHashId = null)
	{
		await RemoveCachedItemsRelatedGiftInfo(giftInfo, customerId);

		await _dataBase.SaveNewInTable(new GiftCacheItem
		{
			AddedTimeUtc = TimeProvider.Current.UtcNow,
			ActivatedByHashId = activatedHashId,
			CustomerId = customerId,
			GiftStatus = activatedHashId != null ? GiftStatus.Activated : GiftStatus.Opened,
			GiftType = giftInfo.Type,
			PackageId = giftInfo.PackageId,
			ServiceId = giftInfo.ServiceId
		});
	}
	/// <summary>
	/// This overload never sets ActivatedByHashId, so the row holds null.
	/// </summary>
	public async Task AddOrUpdateGiftChangeInfo(GiftInfo giftInfo, string customerId, GiftStatus giftStatus)
	{
		await RemoveCachedItemsRelatedGiftInfo(giftInfo, customerId);

		await _dataBase.SaveNewInTable(new GiftCacheItem
		{
			AddedTimeUtc = TimeProvider.Current.UtcNow,
			CustomerId = customerId,
			GiftStatus = giftStatus,
			GiftType = giftInfo.Type,
			PackageId = giftInfo.PackageId,
			ServiceId = giftInfo.ServiceId
		});
	}
	public async Task UpdateGiftInfosFromCache(IEnumerable<GiftInfo> giftsInfo, string customerId)
	{
		await RemoveExpiredActivationCacheItems();
		var allCachedItems =
			(await _dataBase.ReadTable<GiftCacheItem>()).Where(item => item.CustomerId == customerId).ToList();

		// Null entries are skipped. Gifts with no matching row keep their current Status and hash.
		foreach (var giftInfo in giftsInfo.ToList().Where(info => info != null))
		{
			var foundItem = allCachedItems.FirstOrDefault(item =>
				item.GiftType == giftInfo.Type && item.ServiceId == giftInfo.ServiceId && item.PackageId == giftInfo.PackageId);

			if (foundItem != null)
			{
				giftInfo.Status = foundItem.GiftStatus;
				giftInfo.ActivatedByHashId = foundItem.ActivatedByHashId;
			}
		}
	}
	private async Task RemoveExpiredActivationCacheItems()
	{
		var activatedGiftsToRemove = (await _dataBase.ReadTable<GiftCacheItem>())
			.Where(pendingGiftActivation => pendingGiftActivation.AddedTimeUtc.AddMinutes(VALID_CACHE_TIME_IN_MINUTES) < TimeProvider.Current.UtcNow)
			.ToList();

		await _dataBase.Remove(activatedGiftsToRemove);
	}
	private async Task RemoveCachedItemsRelatedGiftInfo(GiftInfo giftInfo, string customerId)
	{
		var activatedGiftsToRemove = (await _dataBase.ReadTable<GiftCacheItem>())
			.Where(pendingGiftActivation => pendingGiftActivation.CustomerId == customerId
			                                && pendingGiftActivation.GiftType == giftInfo.Type
			                                && pendingGiftActivation.ServiceId == giftInfo.ServiceId
			                                && pendingGiftActivation.PackageId == giftInfo.PackageId)
			.ToList();

		await _dataBase.Remove(activatedGiftsToRemove);
	}
}
