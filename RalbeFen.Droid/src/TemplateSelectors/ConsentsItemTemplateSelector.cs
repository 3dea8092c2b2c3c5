/*
 * Resolves the layout for each consents list row by looking up the item's exact runtime type. The
 * layout id is returned as the view type and passed back unchanged by GetItemLayoutId.
 */
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Consents.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ConsentsItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Four item types are supported, and derived types are not matched.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
        {
            { typeof(SettingsItem), Resource.Layout.get_item_action },
            { typeof(SettingsDescriptionItem), Resource.Layout.description_sectiion_item },
            { typeof(PhonesConsentItem), Resource.Layout.phone_consent_item },
            { typeof(ConsentItem), Resource.Layout.consent_item },
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // An unlisted type throws KeyNotFoundException, and a null item throws on GetType.
            return _itemsTypeDictionary[forItemObject.GetType()];
        }
    }
}
