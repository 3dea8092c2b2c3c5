/*
 * Chooses layouts for the dashboard device list and returns the layout id as the view type. A
 * property pattern first catches OneGb service devices, and any TabsBaseViewModel gets the header
 * layout. Everything else goes through an exact-type dictionary lookup that falls back to the
 * empty state layout.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class DashboardDeviceTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// This dictionary is consulted only in the default branch, after the two pattern cases
        /// have been checked.
        /// </summary>
        private readonly Dictionary<Type, int> _headerItemsTypeDictionary = new()
        {
            { typeof(ServiceDeviceItemViewModel), Resource.Layout.single_service_card },
            { typeof(ServiceInstalmentPlanItemViewModel), Resource.Layout.instalment_plan_item },
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            int result;

            switch (forItemObject)
            {
                // This matches any ServiceDeviceItemViewModel whose Type is OneGb, derived types
                // included. Other ServiceDeviceItemViewModel instances reach the default branch.
                case ServiceDeviceItemViewModel { Type: ServiceType.OneGb }:
                    result = Resource.Layout.single_service_card;
                    break;

                // Any subclass of TabsBaseViewModel matches here.
                case TabsBaseViewModel:
                    result = Resource.Layout.dashboard_device_header_item;
                    break;

                default:
                    // Unlike most selectors here, an unknown type gets empty_state_item rather
                    // than throwing. A null item still matches no case and throws on GetType.
                    result = _headerItemsTypeDictionary
                        .ContainsKey(forItemObject.GetType())
                            ? _headerItemsTypeDictionary[forItemObject.GetType()]
                            : Resource.Layout.empty_state_item;
                    break;
            }

            return result;
        }
    }
}
