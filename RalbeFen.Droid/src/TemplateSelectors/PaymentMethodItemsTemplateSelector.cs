/*
 * Selects layouts for the payment method screen: description text, an email field, payment method
 * rows and a settings row. The lookup is by exact runtime type, and the layout resource id is used
 * as both view type and layout id. PaymentMethodViewModel gets a different layout here than in the
 * invoices list.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class PaymentMethodItemsTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(SettingsDescriptionItem), Resource.Layout.item_description}, 
            {typeof(SettingsEmailItem), Resource.Layout.item_email_field},
            {typeof(PaymentMethodViewModel), Resource.Layout.item_payment_method}, 
            {typeof(PaymentMethodSettingsItem), Resource.Layout.item_payment_method_settings}, 
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
