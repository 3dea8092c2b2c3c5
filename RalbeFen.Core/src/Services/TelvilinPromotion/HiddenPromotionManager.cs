/*
 * Keeps a per-customer list of promotion identifiers to hide, stored as rows in the local database
 * with the time each was hidden. Add writes a row for the active user's customer. FilterOutHidden
 * first deletes rows older than the validity window, then drops every promotion whose Uuid matches
 * a remaining row of that customer, so hiding lasts only a limited time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public class HiddenPromotionManager : IHiddenPromotionManager
    {
        private readonly IDataBase _dataBase;
        private readonly IUserService _userService;

        /// <summary>
        /// A row counts as outdated once more than this many minutes have passed: one hidden 16
        /// minutes ago is removed, one hidden exactly 15 minutes ago is kept.
        /// </summary>
        private const int HIDDEN_PROMOTIONS_VALIDITY_MINUTES = 15;

        public HiddenPromotionManager(
            IDataBase dataBase,
            IUserService userService)
        {
            _dataBase = dataBase;
            _userService = userService;
        }

        public Task Add(BasePromotion promotion)
        {
            return Add(promotion.Uuid);
        }

        public async Task Add(Guid uuid)
        {
            await _dataBase.SaveNewInTable(new HiddenPromotion()
            {
                Uuid = uuid,
                AddedDateTime = TimeProvider.Current.UtcNow,
                CustomerId = _userService.ActiveUser.CustomerId
            });
        }

        public async Task<IEnumerable<Promotion>> FilterOutHidden(IEnumerable<Promotion> promotions)
        {
            await RemoveOutdated();
            var hiddenPromotions = await _dataBase.ReadTable<HiddenPromotion>();
            var hiddenPromotionsForUser = hiddenPromotions
                .Where(promotion => promotion.CustomerId == _userService.ActiveUser.CustomerId)
                .ToList();
            // The returned sequence is lazy, but the customer's hidden list is already
            // materialised, so the check runs against that snapshot when the caller enumerates.
            return promotions.Where(promotion => hiddenPromotionsForUser.All(hiddenPromotion => hiddenPromotion.Uuid != promotion.Uuid));
        }

        private async Task RemoveOutdated()
        {
            var outdated = (await _dataBase.ReadTable<HiddenPromotion>())
                .Where(hiddenPromotion =>
                    (TimeProvider.Current.UtcNow - hiddenPromotion.AddedDateTime).TotalMinutes >
                    HIDDEN_PROMOTIONS_VALIDITY_MINUTES);
            await _dataBase.Remove(outdated);
        }
    }
}
