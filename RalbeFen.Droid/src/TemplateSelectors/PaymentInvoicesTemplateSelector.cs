/*
 * Picks row layouts for the invoices list, which mixes group headers, individual invoices, month
 * summaries, a payment method row and overrun rows. GetItemViewType looks up the item's exact
 * runtime type and returns a layout resource id as the view type. GetItemLayoutId returns it
 * unchanged for inflation. An unlisted type throws.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class PaymentInvoicesTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Both group view models map to the same header layout, so they share one view type.
        /// RecyclerView may then recycle a header view from one type for the other.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(InvoiceGroupViewModel), Resource.Layout.item_invoice_header},
            {typeof(InvoiceMonthSummaryGroupViewModel), Resource.Layout.item_invoice_header}, 
            {typeof(InvoiceViewModel), Resource.Layout.item_invoice_variable},
            {typeof(InvoiceMonthSummaryViewModel), Resource.Layout.item_invoice_month_summary},
            {typeof(PaymentMethodViewModel), Resource.Layout.item_payment_method_selector},
            {typeof(InvoiceOverrunViewModel), Resource.Layout.item_invoice_overrun},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
