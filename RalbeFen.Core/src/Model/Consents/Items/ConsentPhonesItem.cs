/*
 * Settings list item holding a consent's id, title and description, plus observable state items,
 * an empty-state flag and an older consent record. The three observable properties go through
 * SetProperty, which raises change notifications so bound views refresh. Id, OriginalTitle,
 * Description and GoToDetailsCommand are plain auto-properties, so changing them after a view
 * binds does not update that view.
 */
namespace RalbeFen.Core.Model.Consents.Items
{
    using Menu;
    using RalbeFen.Core.ViewModel._base;
    using MvvmCross.Commands;
    using System.Collections.Generic;

    public class ConsentPhonesItem : BaseViewModel, ISettingsItem
    {
        public string Id { get; set; }

        public string OriginalTitle { get; set; }

        public string Description { get; set; }

        private IList<StateItem> _stateItems;

        private bool _isEmptyState;
        private OldConsentItem _oldConsent;

        public IList<StateItem> StateItems
        {
            get => _stateItems;
            set
            {
                SetProperty(ref _stateItems, value);
            }
        }

        public bool IsEmptyState
        {
            get => _isEmptyState;
            set
            {
                SetProperty(ref _isEmptyState, value);
            }
        }

        public OldConsentItem OldConsent
        {
            get => _oldConsent;
            set
            {
                SetProperty(ref _oldConsent, value);
            }
        }

        public IMvxAsyncCommand GoToDetailsCommand { get; set; }
    }
}
