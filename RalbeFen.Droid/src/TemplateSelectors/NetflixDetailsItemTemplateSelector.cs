/*
 * Picks row layouts for an account details list that includes a Netflix activation row. The layout
 * resource id serves as the view type and, through GetItemLayoutId, as the layout id. Button items
 * are matched through their interface, so any implementing type qualifies. Every other item must
 * have its exact runtime type listed in the dictionary.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.ViewModel.Details.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class NetflixDetailsItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Keys are compared by exact runtime type. A subclass of a listed type is not found, and
        /// GetItemViewType then throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(AccountDetailsHeaderItem), Resource.Layout.item_discover_details_views_header},
            {typeof(AccountDetailsBaseInfoItem), Resource.Layout.item_account_details_base_info},
            {typeof(AccountDetailsContractInfoItem), Resource.Layout.item_account_details_contract_info},
            {typeof(AccountDetailsContractInfoWithCommandItem), Resource.Layout.item_account_details_contract_info_with_command},
            {typeof(AccountDetailsNetflixActivationItem), Resource.Layout.item_account_details_activate_services},
            {typeof(AccountDetailsCardItem), Resource.Layout.item_account_details_card},
        };

        public int GetItemViewType(object forItemObject)
        {
            // The primary-button arm must stay above the plain IButtonItem arm. Otherwise it would
            // never be reached, and every button would get the non-primary layout.
            return forItemObject switch
            {
                IButtonItem { IsPrimary: true } => Resource.Layout.item_summary_discover_button_primary,
                IButtonItem => Resource.Layout.item_magenta_description,
                _ => _itemsTypeDictionary[forItemObject.GetType()]
            };
        }
    }
}
