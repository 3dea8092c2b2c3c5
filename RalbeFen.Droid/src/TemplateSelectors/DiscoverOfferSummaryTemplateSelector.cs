/*
 * Maps each offer-summary table row to its layout by exact runtime type: one layout for the header
 * item, one for a table item. The layout id doubles as the view type, so GetItemLayoutId returns
 * its input unchanged.
 */
using RalbeFen.Core.ViewModel.Discover.Items.Summary;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class DiscoverOfferSummaryTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Any item type missing from this table makes GetItemViewType throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            [typeof(OfferSummaryTableHeaderViewModel)] = Resource.Layout.DiscoverOfferSummaryTableHeaderListItemViewXamarin,
            [typeof(OfferSummaryTableItemViewModel)] = Resource.Layout.DiscoverOfferSummaryTableItemListItemViewXamarin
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
