/*
 * Maps payment history rows, an info row and history entries, to layouts by exact runtime type.
 * The layout resource id is returned as the view type and passed back unchanged by
 * GetItemLayoutId. Unlisted types throw KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class PaymentsHistoryTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(PaymentHistoryInfoViewModel), Resource.Layout.item_payment_detail_info},
            {typeof(PaymentHistoryViewModel), Resource.Layout.item_payment_history},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
