/*
 * Presents a group of consent items with one select-all checkbox and an expand toggle on an offer
 * screen. Assigning Items subscribes to each item's PropertyChanged and fills AnalyticsParameters
 * with each item's consent name and text. The select-all command pushes its new state into every
 * item. Item changes feed back into IsSelected, so the group checkbox follows whether all items
 * are checked. Expand and select-all changes are reported to AnalyticsService.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferConsentsViewModel : BaseChildViewModel, IRequiredItemOfferViewModel, IOfferItemViewModel
    {
        private List<OfferConsentItemViewModel> _items;
        private bool _isExpanded;
        private bool _isSelected;

        public List<OfferConsentItemViewModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value, SetAnalyticsParameters);
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value, SendExpandedAnalytics);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Raising IsValid here keeps anything bound to validity in step with the group
                // checkbox, which item changes also drive.
                SetProperty(ref _isSelected, value, () => { RaisePropertyChanged(() => IsValid); });
            }
        }

        public RichText TitleText { get; set; }
        /// <summary>
        /// An empty Items list counts as valid, because All returns true for no elements; a null
        /// list throws.
        /// </summary>
        public bool IsValid => Items.All(item => item.IsSelected);
        public string InfoText => Wording.PAGE_DISCOVER_SELECT_CONSENTS;

        public IMvxCommand SelectConsentsCommand { get; private set; }
        public IMvxCommand ExpandCommand { get; private set; }
        public Dictionary<string, string> AnalyticsParameters { get; } = new Dictionary<string, string>();

        public OfferConsentsViewModel()
        {
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            SelectConsentsCommand = new MvxCommand(() =>
            {
                // The new state is passed as a value because item handlers reset IsSelected to
                // IsValid as each item changes. With three unchecked items, IsSelected turns false
                // after the first item and true again after the third, while the loop keeps using
                // the captured true.
                IsSelected = !IsSelected;
                SelectConsents(IsSelected);
                // Tracked after the loop, so it reports the state the item handlers left in
                // IsSelected.
                AnalyticsService.TrackCheckBoxState("offerAllConsentsSelected", IsSelected, "OfferDetailsView");
            });
            ExpandCommand = new MvxCommand(() => { IsExpanded = !IsExpanded; });
        }

        private void SelectConsents(bool value)
        {
            foreach (var item in Items)
            {
                item.IsSelected = value;
            }

            RaisePropertyChanged(() => IsValid);
        }

        private void SetAnalyticsParameters()
        {
            foreach (var item in Items)
            {
                item.PropertyChanged += ConsentItemViewModelOnPropertyChanged;
            }

            foreach (var item in Items)
            {
                // Keys come from each item's consent name; Dictionary.Add throws on a name already
                // present, so names must be distinct.
                AnalyticsParameters.Add(item.AnalyticsConsentName, item.Text.ToString());
            }
        }

        private void SendExpandedAnalytics()
        {
            AnalyticsService.TrackInfo("offerConsentsExpanded", new Dictionary<string, string>()
            {
                { "offerConsentsExpandedValue", IsExpanded.ToString() }
            });
        }

        private void ConsentItemViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = (OfferConsentItemViewModel)sender;
            if (e.PropertyName != nameof(item.IsSelected))
            {
                return;
            }

            // Only IsSelected changes matter here; the group checkbox becomes checked exactly when
            // every item is.
            IsSelected = IsValid;
        }
    }
}
