/*
 * Settings row for a consent held per phone number. It groups one StateItem per number with a
 * title, a description, the history of old consents and a details command. The setters for
 * StateItems, IsEmptyState and OldConsents go through SetProperty, so bound views update when
 * these are replaced. Id and the text properties are plain.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Consents.Items
{
    public class PhonesConsentItem : BaseChildViewModel, ISettingsItem
    {
        private IList<StateItem> _stateItems; // souhlasy pro jednotlivá telefonní čísla
        private bool _isEmptyState; // pokud je true (souhlas neni uplne vyplneny => rozhranny pro detail nastaveni souhlasu nebude zobrazeno) 
        private IList<OldConsentItem> _oldConsents;

        public string Id { get; set; }
        public string OriginalTitle { get; set; } // titulka
        public string Description { get; set; } // popis-podtitulka
        public IList<StateItem> StateItems
        {
            get => _stateItems;
            set => SetProperty(ref _stateItems, value);
        }

        /// <summary>
        /// Not computed from StateItems; it changes only when something assigns it.
        /// </summary>
        public bool IsEmptyState
        {
            get => _isEmptyState;
            set => SetProperty(ref _isEmptyState, value);
        }

        public IList<OldConsentItem> OldConsents
        {
            get => _oldConsents;
            set => SetProperty(ref _oldConsents, value);
        }

        public IMvxAsyncCommand GoToDetailsCommand { get; set; }
    }
}
