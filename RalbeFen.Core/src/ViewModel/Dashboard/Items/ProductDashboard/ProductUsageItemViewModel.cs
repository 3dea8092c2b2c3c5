/*
 * Dashboard item for one usage figure, with an optional remaining-value bar, add button and extra
 * data buckets. Most values are init-only, while IsExpanded raises change notifications.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public class ProductUsageItemViewModel : BaseChildViewModel, IDashboardItem 
    {
        private bool _isExpanded;
        public IconType IconType { get; init; }

        public string Value { get; init; }
        public string ValueAdditionalText { get; init; }
        public bool IsUnlimited { get; init; }
        
        public List<AdditionalInternetDataBucket> AdditionalInternetDataBuckets { get; init; }
        public int RemainingValuePercent { get; init; }
        public string RemainingValueBarDescription { get; init; }
        public bool IsRemainingValueBarVisible { get; init; } = true;
        public IMvxAsyncCommand AddButtonCommand { get; init; }
        public IMvxCommand ExpandedCommand { get; set; }
        public string AddButtonText { get; init; }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }

        public bool IsHeaderVisible
        {
            get
            {
                // && binds tighter than ||. The header shows when the bucket list is non-null and
                // non-empty, or Title is set, or the icon is not NONE. For example, null buckets,
                // an empty Title and a NONE icon give false.
                return AdditionalInternetDataBuckets != null &&  AdditionalInternetDataBuckets.Any() || (!string.IsNullOrEmpty(Title) || IconType != IconType.NONE);
            }
        }
    }
}
