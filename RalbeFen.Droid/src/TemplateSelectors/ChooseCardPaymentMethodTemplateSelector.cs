/*
 * Gives the AddNew payment method entry a footer layout and every other item the card account
 * layout. The layout id also serves as the RecyclerView view type.
 */
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ChooseCardPaymentMethodTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Items that are not a PaymentMethodViewModel, or are null, fall through to the
            // regular card layout.
            if (forItemObject is PaymentMethodViewModel vm && vm.PaymentMethodType == PaymentMethodType.AddNew)
            {
                return Resource.Layout.choose_to_card_account_footer_item;
            }

            return Resource.Layout.choose_to_card_account_item;
        }
    }
}
