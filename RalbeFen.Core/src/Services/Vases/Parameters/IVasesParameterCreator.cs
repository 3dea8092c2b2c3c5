/*
 * Declares the steps that fill a list of VAS detail items. Most members are void and take the
 * result collection from the caller, so the caller owns that list and the order in which sections
 * are added. CreateBasicItems and AddParameters instead return new sequences that the caller must
 * merge in.
 */
using System.Collections.Generic;

using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases.Parameters
{
    public interface IVasesParameterCreator
    {
        /// <summary>
        /// Takes an ICollection rather than a List, unlike AddPrices and the members after it.
        /// </summary>
        void AddDates(
            VasItem item,
            AccountVas activeParameter,
            ICollection<IVasDetailsItem> result);

        void AddDescription(BaseVasItem item, ICollection<IVasDetailsItem> result);

        void AddGiftInfo(GiftInfo giftInfo, ICollection<IVasDetailsItem> result);

        void AddPrices(VasItem item, List<IVasDetailsItem> result);

        /// <summary>
        /// This overload works from a raw list of OttVasPrice instead of a VasItem.
        /// </summary>
        void AddPrices(IList<OttVasPrice> prices, List<IVasDetailsItem> result);

        void AddNumberInformation(StatusType currentStatus, List<IVasDetailsItem> result, string msisdn);

        void AddDedicatedVasTypeItems(
            CoreProductType productType,
            BaseVasItem item,
            List<IVasDetailsItem> result);

        void AddCopyItem(OttVasItem item, List<IVasDetailsItem> result);

        IEnumerable<IVasDetailsItem> CreateBasicItems(
            BaseVasItem item,
            Attempt<Period> billingCycleDatesAttempt);

        /// <summary>
        /// activeParameter defaults to null, campaignActivationOperationName to empty and
        /// doNotAddTextItem to true, so callers pass false to change that flag.
        /// </summary>
        IEnumerable<IVasDetailsItem> AddParameters(
            VasCategoryType vasCategoryType,
            string vasId,
            StatusType status,
            IList<VasParameter> operations,
            AccountVas activeParameter = null,
            string campaignActivationOperationName = "",
            bool doNotAddTextItem = true);

        /// <summary>
        /// isGift defaults to false.
        /// </summary>
        void AddButtons(
            VasItem item,
            CoreProductType type,
            IList<VasParameter> parameters,
            List<IVasDetailsItem> result,
            bool isGift = false);
    }
}
