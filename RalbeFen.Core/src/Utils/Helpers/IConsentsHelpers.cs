/*
 * Declares consent helpers that turn API consent specs, values and user consents into settings
 * items, descriptions, title pairs and radio-button states. Two of the methods return nothing and
 * fill a state collection supplied by the caller.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Menu;

namespace RalbeFen.Core.Utils.Helpers
{
    public interface IConsentsHelpers
    {
        IList<ISettingsItem> GetCorrectMarketingConsents(IEnumerable<ISettingsItem> consents);
        bool IsPhoneConsent(ConsentSpec consentSpec);
        Description GetDedicatedDescription(ConsentSpec consentSpec, LegalFormType legalFormType);
        (string firstTitle, string secondTitle) GetTexts(IList<ConsentValue> consentValues);

        /// <summary>
        /// Returns nothing; its output goes into the passed states collection, so the caller must
        /// supply a mutable collection. The yes and no strings are passed in by the caller rather
        /// than produced here.
        /// </summary>
        void SetOldStates(RalbeFen.Api.Online.Model.Consent.Consent userConsent,
            ConsentObjectType type,
            ICollection<OldStateItem> states,
            string yes,
            string no,
            IEnumerable<ConsentProduct> products);

        bool GetRadioButtonState(RalbeFen.Api.Online.Model.Consent.Consent consent, bool isYes);
        string GetDescription(MediaType? media, string text);
        string GetAdditionalInfoIfShould(string itemId);

        /// <summary>
        /// Has the same shape as SetOldStates but fills StateItem entries. It also takes a consent
        /// spec id and an MvvmCross messenger, so implementations can publish messages while
        /// filling.
        /// </summary>
        void SetStates(string consentSpecId,
            RalbeFen.Api.Online.Model.Consent.Consent userConsent,
            ConsentObjectType type,
            ICollection<StateItem> states,
            string yes,
            string no,
            IList<ConsentProduct> products,
            MvvmCross.Plugin.Messenger.IMvxMessenger messenger);
    }
}
