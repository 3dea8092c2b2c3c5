/*
 * Chooses the RecyclerView row layout for each Netflix package item. GetItemViewType returns an
 * Android layout resource id as the view type, and GetItemLayoutId hands that same number back as
 * the layout to inflate. Items are first matched against button, description and header
 * interfaces, and anything else falls through to an exact-type lookup in the dictionary.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Model.Templates;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class NetflixAvailableVariantsTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(AvailableNetflixDetailsItem), Resource.Layout.item_netflix_available_packages_button},
            {typeof(NetflixDetailsItem), Resource.Layout.item_netflix_available_packages_observable_text},
        };

        public int GetItemViewType(object forItemObject)
        {
            // Arms are tried from top to bottom. A primary button is therefore caught before the
            // general IButtonItem arm, and a non-primary item that is also a description or header
            // takes that earlier arm. A null item, or a type that is not a dictionary key, throws
            // in the discard arm.
            return forItemObject switch
            {
                IButtonItem { IsPrimary: true } => Resource.Layout.item_summary_discover_button_primary,
                IDescriptionItem => Resource.Layout.item_summary_discover_description,
                IHeaderItem => Resource.Layout.item_summary_discover_header,
                IButtonItem => Resource.Layout.item_magenta_description,
                _ => _itemsTypeDictionary[forItemObject.GetType()]
            };
        }
    }
}
