/*
 * Resolves the layout for each row of the contact menu list, covering the loading, error, contact
 * and quick items, by the item's exact runtime type. The layout id doubles as the view type.
 */
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.QuickLogin;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ContactMenuItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Lookup is by exact type, so a subclass of a listed type is not mapped.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
        {
            { typeof(SmeContactLoadingItemViewModel), Resource.Layout.sme_contact_loading_list_item },
            { typeof(SmeContactErrorItem), Resource.Layout.sme_contact_error_list_item },
            { typeof(ContactItem), Resource.Layout.contact_list_item },
            { typeof(QuickItem), Resource.Layout.quick_item },
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Any type missing from the dictionary throws KeyNotFoundException. There is no
            // default layout.
            return _itemsTypeDictionary[forItemObject.GetType()];
        }
    }
}
