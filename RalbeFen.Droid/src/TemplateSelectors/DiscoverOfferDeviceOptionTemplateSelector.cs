/*
 * Picks a RecyclerView row layout for each offer-device-option item by its exact runtime type.
 * GetItemViewType returns the layout resource id itself as the view type, and GetItemLayoutId
 * hands that number back, so the view type and the layout id are the same value.
 */
using RalbeFen.Core.ViewModel.Discover.Items.Device;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class DiscoverOfferDeviceOptionTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// The lookup uses the exact runtime type. A subclass of a listed type is not found, and
        /// the indexer then throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            [typeof(OfferDeviceActionOptionViewModel)] = Resource.Layout.DiscoverOfferDeviceOptionActionListItemViewXamarin,
            [typeof(OfferDeviceColorOptionViewModel)] = Resource.Layout.DiscoverOfferDeviceOptionColorListItemViewXamarin,
            [typeof(OfferDeviceOptionViewModel)] = Resource.Layout.DiscoverOfferDeviceOptionContentListItemViewXamarin
        };

        #region METHODS

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            return _itemsTypeDictionary[forItemObject.GetType()];
        }

        #endregion
    }
}
