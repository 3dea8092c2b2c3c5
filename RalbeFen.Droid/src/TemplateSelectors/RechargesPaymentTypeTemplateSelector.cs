/*
 * Chooses a row layout for each recharge payment method. The layout id is used directly as the
 * view type and returned unchanged by GetItemLayoutId.
 */
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class RechargesPaymentTypeTemplateSelector : IMvxTemplateSelector
    {
        #region VARIABLES

        public int ItemTemplateId { get; set; }

        #endregion

        #region METHODS

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Items that are not RechargePaymentMethodViewModel fall back to the normal row
            // layout.
            if (!(forItemObject is RechargePaymentMethodViewModel viewModel))
                return Resource.Layout.RechargesPaymentMethodListItemViewXamarin;

            // Active methods get the normal row. Inactive Piggy methods get the card error row;
            // any other inactive type gets the bank error row. Example: IsActive false with type
            // Piggy gives the card error layout.
            return viewModel.IsActive
                ? Resource.Layout.RechargesPaymentMethodListItemViewXamarin
                : viewModel.RechargePaymentMethodType != RechargePaymentMethodType.Piggy
                    ? Resource.Layout.RechargesPaymentMethodErrorBankListItemViewXamarin
                    : Resource.Layout.RechargesPaymentMethodErrorCardListItemViewXamarin;
        }

        #endregion
    }
}
