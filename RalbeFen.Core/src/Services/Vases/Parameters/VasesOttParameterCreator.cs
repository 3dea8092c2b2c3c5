/*
 * Builds detail rows for OttVasItem entries: an activate or deactivate button when the item can be
 * modified, special and regular price rows, an end-of-agreement row, and a copyable activation
 * code for active items. Date and parameter rows are suppressed by empty overrides, so OTT details
 * never show settings or date rows from this creator.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using RalbeFen.Core.Model.Vases.Ott;

namespace RalbeFen.Core.Services.Vases.Parameters
{
    public class VasesOttParameterCreator : BaseVasesParameterCreator, IVasesOttParameterCreator
    {
        private readonly IVasesPriceService _vasesPriceService;

        public VasesOttParameterCreator(IVasesPriceService vasesPriceService) : base(vasesPriceService)
        {
            _vasesPriceService = vasesPriceService;
        }

        /// <summary>
        /// The empty body adds no activation or expiration rows for OTT items.
        /// </summary>
        public override void AddDates(VasItem item, AccountVas activeParameter, ICollection<IVasDetailsItem> result)
        {
        }

        public override IEnumerable<IVasDetailsItem> AddParameters(VasCategoryType vasCategoryType, string vasId, StatusType status, IList<VasParameter> operations, AccountVas activeParameter = null, string campaignActivationOperationName = "", bool doNotAddTextItem = true)
        {
            return new List<IVasDetailsItem>();
        }

        public override void AddDedicatedVasTypeItems(CoreProductType productType, BaseVasItem item,
            List<IVasDetailsItem> result)
        {
            // Items of any other type are ignored, so calling this with a plain VasItem adds
            // nothing.
            if (item is not OttVasItem vasItem)
            {
                return;
            }

            if (vasItem.CanModify())
            {
                // Any status other than Active gets the activate label, not only Deactive.
                var buttonItem = new VasDetailsButtonItem(vasItem.Status == StatusType.Active
                    ? Wording.PAGE_VAS_BUTTON_DEACTIVE
                    : Wording.PAGE_VAS_BUTTON_ACTIVE);

                result.Add(buttonItem);
            }
        }

        public override void AddPrices(IList<OttVasPrice> prices, List<IVasDetailsItem> result)
        {
            // Special prices come first; each is followed by its billing-cycle period row when
            // both bounds are set. For example, bounds 1 and 3 are formatted into the months
            // template as 1 and 3.
            foreach (var specialPrice in prices.Where(price => !price.IsMainPrice))
            {
                result.Add(new VasDetailsInfoItem(Wording.PAGE_OTT_VAS_INFO_SPECIAL_PRICE, _vasesPriceService.GetDefaultPriceText(specialPrice.PriceDecimal)));

                if (specialPrice.FromBillingCycle.HasValue && specialPrice.ToBillingCycle.HasValue)
                {
                    result.Add(new VasDetailsInfoItem(Wording.PAGE_OTT_VAS_INFO_SPECIAL_PRICE_PERIOD_TITLE
                        , string.Format(Wording.PAGE_OTT_VAS_INFO_SPECIAL_PRICE_PERIOD_VALUE_FORMAT_MONTHS, specialPrice.FromBillingCycle
                            , specialPrice.ToBillingCycle)));
                }
            }

            // Regular prices follow the special ones, one row per main price.
            result.AddRange(
                prices.Where(price => price.IsMainPrice)
                    .Select(basePrice => _vasesPriceService.GetDefaultPriceText(basePrice.PriceDecimal))
                    .Select(basePriceFormatted => new VasDetailsInfoItem(Wording.PAGE_OTT_VAS_INFO_REGULAR_PRICE, basePriceFormatted)));

            // This row is added even when the price list is empty.
            result.Add(new VasDetailsInfoItem(Wording.PAGE_VAS_INFO_END_OF_AGREEMENT, Wording.PAGE_VAS_INFO_TIME_OF_TURN_OFF));
        }

        public override void AddCopyItem(OttVasItem item, List<IVasDetailsItem> result)
        {
            // No code row for inactive items or when the code is null or empty.
            if (item.Status != StatusType.Active || string.IsNullOrEmpty(item.ActivationCode))
            {
                return;
            }

            // Created through the IoC container so the copy item receives its own injected
            // dependencies before Title and Value are set.
            var codeItem = MvvmCross.Mvx.IoCProvider.IoCConstruct<VasDetailsCopyItem>();
            codeItem.Title = Wording.PAGE_VAS_INFO_REGISTER_CODE;
            codeItem.Value = item.ActivationCode;

            result.Add(codeItem);
        }
    }
}
