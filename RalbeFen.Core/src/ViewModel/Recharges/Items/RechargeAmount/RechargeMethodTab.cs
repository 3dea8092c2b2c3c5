using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount
{
    /// <summary>
    /// A tab of recharge amounts for one recharge type.
    /// </summary>
    public class RechargeMethodTab
    {
        public string Title { get; init; }
        public RichText Description { get; init; }
        public RechargeType RechargeType { get; init; }
        public IList<RechargeAmountOptionItem> Options { get; init; }
    }
}
