/*
 * Maps each row of the address and contact details list to its layout resource by the item's
 * runtime type. It uses that layout id as the RecyclerView view type so that GetItemLayoutId can
 * return it unchanged.
 */
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;

namespace RalbeFen.Droid.TemplateSelectors
{
    using MvvmCross.DroidX.RecyclerView.ItemTemplates;
    using System;
    using System.Collections.Generic;

    public class AddressInfoItemsTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Lookup is by exact runtime type, and each listed type has its own layout.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
        {
            { typeof(AddressHeader), Resource.Layout.manage_address_contact_details_header_item },
            { typeof(AddressItem), Resource.Layout.manage_address_contact_details_address_item },
            { typeof(CorrespondenceAddressItem), Resource.Layout.manage_address_contact_details_correspondece_item },
            { typeof(ContactDataItem), Resource.Layout.manage_address_contact_details_info_item },
            { typeof(MethodOfContact), Resource.Layout.manage_address_contact_details_method_item },
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Any unlisted type, including a subclass of a listed one, makes the indexer throw
            // KeyNotFoundException. A null item throws on GetType.
            return _itemsTypeDictionary[forItemObject.GetType()];
        }
    }
}
