/*
 * Selectable list entry for a filtered one-time package. It has init-only package data, a bindable
 * IsSelected flag and an assignable command.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Vases
{
    public class OneTimePackageFilteredItemViewModel : BaseChildViewModel
    {
        private bool _isSelected;

        public string Msisdn { get; init; }
        public string RechargeTypeId { get; init; }
        public string Name { get; init; }
        public string RechargeValue { get; init; }
        public string RechargeCost { get; init; }

        /// <summary>
        /// Joins Name, the filtered-for Wording text and RechargeCost with spaces. A null part
        /// leaves an empty gap between the spaces.
        /// </summary>
        public string FullName =>
            $"{Name} {Wording.PAGE_ONE_TIME_PACKAGES_FILTERED_FOR} {RechargeCost}";

        public MvxCommand Command { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
