/*
 * Search item for a one-time package. Identifiers and texts are init-only, while the async command
 * and the rich price text can be assigned after creation.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Vases
{
    public class OneTimePackageItem : BaseItem, IVasSearchItem
    {
        public string Msisdn { get; init; }
        public string RechargeTypeId { get; init; }
        public string Name { get; init; }
        public string Description { get; init; }
        public string ShortDescription { get; init; }
        public string RechargeValue { get; init; }
        public string RechargeCost { get; init; }
        public IMvxAsyncCommand Command { get; set; }
        public RichText RichPriceText { get; set; }
    }
}
