/*
 * Chooses layouts for the rows of an invoice overrun breakdown, which has title, reason and
 * summary items. Lookup is by exact runtime type. The layout resource id acts as both view type
 * and layout id, and any other item type throws.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Invoices;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors {
    public class PaymentsOverrunDetailsItemTemplateSelector:IMvxTemplateSelector {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int> {
            {typeof(InvoiceOverrunReason), Resource.Layout.item_opverrun_detail},
            {typeof(InvoiceOverrunTitle), Resource.Layout.item_opverrun_detail_title},
            {typeof(InvoiceOverrunSummary), Resource.Layout.item_opverrun_detail_summary},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
