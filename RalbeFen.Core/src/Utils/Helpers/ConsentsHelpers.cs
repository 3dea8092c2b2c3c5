/*
 * Turns consent data from the online API into settings items and radio-button states. Yes and no
 * answers are recognised by uppercasing a value and comparing it with "TAK" for yes and "NIE" for
 * no, both in GetTexts and in GetRadioButtonState. SetStates and SetOldStates follow the same
 * path. GetResponseOptions collects the distinct ids of related objects of the requested type.
 * Each id is matched to the first product whose HasNumber accepts it, and one state item per
 * matched product is added to the caller's collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Helpers
{
    public class ConsentsHelpers : IConsentsHelpers
    {
        private const string TELEPHONE = "telephone";
        private const string SMS_CONSENT_10 = "MSCONSENT_10";
        private const string SMS_CONSENT_5 = "MSCONSENT_5";
        private const string CALL_CONV_3 = "3_CONV";
        private const string CALL_CONV_7 = "7_CONV";

        /// <summary>
        /// Consent ids that get the ADDITIONAL_INFO_CONSENTS wording from
        /// GetAdditionalInfoIfShould.
        /// </summary>
        private readonly List<string> AdditionalInfoConsentsIds = new List<string>
        {
            "BIOMETRIA_GLOS"
        };

        /// <summary>
        /// Keeps only ConsentItem entries whose Id is one of the four constants above and whose
        /// IsStateYes is false; every other ISettingsItem kind is dropped.
        /// </summary>
        public IList<ISettingsItem> GetCorrectMarketingConsents(IEnumerable<ISettingsItem> consents)
        {
            return consents.Where(c => c is ConsentItem consent && 
                                       (consent.Id == SMS_CONSENT_10 || 
                                        consent.Id == SMS_CONSENT_5 ||
                                        consent.Id == CALL_CONV_3 ||
                                        consent.Id == CALL_CONV_7) 
                                       && !consent.IsStateYes)
                .ToList();
        }

        /// <summary>
        /// True only when Characteristics is non-null and non-empty and at least one entry's
        /// ValueType equals "telephone" exactly, with case counted.
        /// </summary>
        public bool IsPhoneConsent(ConsentSpec consentSpec)
        {
            return consentSpec.Characteristics?.ToList()?.Any() == true &&
                   consentSpec.Characteristics.ToList().Any(x => x.ValueType.Equals(TELEPHONE));
        }

        /// <summary>
        /// Returns the first description whose sales channels include MOBILE and whose legal forms
        /// include the given type. Null descriptions and null or empty lists are skipped, and null
        /// is returned when nothing matches.
        /// </summary>
        public Description GetDedicatedDescription(ConsentSpec consentSpec,
            LegalFormType legalFormType)
        {
            return consentSpec.Descriptions.FirstOrDefault(description =>
                description?.SalesChannel != null &&
                description.SalesChannel.Any() &&
                description.SalesChannel.Contains(SalesChannelType.MOBILE) &&
                description.LegalForm != null &&
                description.LegalForm.Any() &&
                description.LegalForm.Contains(legalFormType));
        }

        /// <summary>
        /// Returns the description of the first value matching "TAK" and of the first matching
        /// "NIE" after uppercasing; either element is null when no value matches.
        /// </summary>
        public (string, string) GetTexts(IList<ConsentValue> consentValues)
        {
            var yes = consentValues.Where(x => !string.IsNullOrEmpty(x.Value) && x.Value.ToUpper().Equals("TAK"))
                .Select(x => x.Description).FirstOrDefault();
            var no = consentValues.Where(x => !string.IsNullOrEmpty(x.Value) && x.Value.ToUpper().Equals("NIE"))
                .Select(x => x.Description).FirstOrDefault();

            return (yes, no);
        }

        public void SetOldStates(
            Consent userConsent,
            ConsentObjectType type,
            ICollection<OldStateItem> states,
            string yes,
            string no,
            IEnumerable<ConsentProduct> products)
        {
            // Returns without adding anything when the consent has no related objects of this
            // type.
            if (GetResponseOptions(userConsent, type, out var options))
                return;

            // Ids with no matching product are dropped, and two ids accepted by the same product
            // yield that product twice.
            var filteredProducts = options.Select(option => products.FirstOrDefault(x => x.HasNumber(option)))
                .Where(item => item != null);

            foreach (var item in filteredProducts)
            {
                var yesRadioButtonState = GetRadioButtonState(userConsent, true);
                var noRadioButtonState = GetRadioButtonState(userConsent, false);

                // Adds the yes text when the stored value is yes and the no text when it is no; a
                // consent with neither value adds nothing.
                if (yesRadioButtonState)
                {
                    states.Add(new OldStateItem(yes, item.DesignationNumber));
                    
                }
                else if (noRadioButtonState)
                {
                    states.Add(new OldStateItem(no, item.DesignationNumber));
                }
            }
        }

        /// <summary>
        /// False for a null consent, a null value or empty text. Otherwise the uppercased value is
        /// compared with "TAK" when isYes is true and with "NIE" when it is false, so "tak" also
        /// counts as yes.
        /// </summary>
        public bool GetRadioButtonState(Consent consent, bool isYes)
        {
            return !string.IsNullOrEmpty(consent?.Value?.Value) && (isYes && consent.Value.Value.ToUpper().Equals("TAK") ||
                                                                    !isYes && consent.Value.Value.ToUpper().Equals("NIE"));
        }

        /// <summary>
        /// Empty when the text is empty, the media is null, or the media is neither Html nor Text;
        /// Html text is passed through RemoveHtmlTagsFromString.
        /// </summary>
        public string GetDescription(MediaType? media, string text)
        {
            return string.IsNullOrEmpty(text) || media == null
                ? string.Empty
                : media switch
                {
                    MediaType.Html => text.RemoveHtmlTagsFromString(),
                    MediaType.Text => text,
                    _ => string.Empty
                };
        }

        /// <summary>
        /// Only ids listed in AdditionalInfoConsentsIds get the extra wording; any other id, null
        /// included, gives an empty string.
        /// </summary>
        public string GetAdditionalInfoIfShould(string itemId) =>
            AdditionalInfoConsentsIds.Contains(itemId)
                ? Wording.ADDITIONAL_INFO_CONSENTS
                : string.Empty;

        public void SetStates(string consentSpecId, Consent userConsent, ConsentObjectType type,
            ICollection<StateItem> states, string yes, string no, IList<ConsentProduct> products, IMvxMessenger messenger)
        {
            if (GetResponseOptions(userConsent, type, out var options))
                return;

            var filteredProducts = options.Select(option => products.FirstOrDefault(x => x.HasNumber(option)))
                .Where(item => item != null);
            
            foreach (var item in filteredProducts)
            {
                // Both radio flags come from the user's consent, so every product of one consent
                // starts with the same answer. ModificationId links the state back to the consent,
                // and SystemId links it to the product instance.
                states.Add(new StateItem(messenger, consentSpecId,item.DesignationNumber, yes, no, GetRadioButtonState(userConsent, true), GetRadioButtonState(userConsent, false))
                {
                    ModificationId = userConsent.Id,
                    SystemId = item.InstanceId,
                    Type = type
                });
                // IsAddedToList is set on the product object itself, so the change can be seen
                // through the caller's products list.
                item.IsAddedToList = true;
            }
        }

        /// <summary>
        /// Returns true when no options were found, which callers treat as nothing to do. options
        /// holds the distinct non-empty ids of related objects of the requested type.
        /// </summary>
        private static bool GetResponseOptions(Consent userConsent, ConsentObjectType type,
            out List<string> options)
        {
            options = userConsent.RelatedObjects
                .Where(x => x.ObjectType == type && !string.IsNullOrEmpty(x.Id)).Select(x => x.Id).Distinct().ToList();
            return !options.Any();
        }
    }
}
