/*
 * Selectable quick-pick item for a one-time package. It exposes display text and a command.
 */
namespace RalbeFen.Core.Model.Vases
{
    using Demo;
    using RalbeFen.Core.Model.Consents;
    using RalbeFen.Core.Resources;
    using RalbeFen.Core.ViewModel._base;
    using MvvmCross.Commands;

    public class OneTimePackageQuickItemViewModel : BaseViewModel
    {
        public string Msisdn { get; set; }

        public string RechargeTypeId { get; set; }

        public string Name { get; set; }

        public string RechargeValue { get; set; }

        /// <summary>
        /// RechargeValue is placed into Wording.CURRENCY_FORMAT_STRING, followed by a space and the
        /// currency unit. FullName then appends the name, a connector word and this cost. Both are
        /// computed and raise no change notifications.
        /// </summary>
        public string RechargeCost => string.Format(Wording.CURRENCY_FORMAT_STRING, RechargeValue) + " " + Wording.CURRENCY_UNIT;

        public string FullName => Name + " " + Wording.PAGE_ONE_TIME_PACKAGES_QUICK_FOR + " " + RechargeCost;

        public MvxCommand Command { get; set; }

        private bool _isSelected;

        /// <summary>
        /// IsSelected is the only property that notifies through SetProperty, so a selection change
        /// refreshes bound views.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }
    }
}
