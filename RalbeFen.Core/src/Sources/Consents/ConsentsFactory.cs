/*
 * Builds consent view items from a consent spec, the user's stored consents and a dedicated
 * description. CreatePhonesConsentItem collects per-number state items through the helper's
 * SetStates for three object types, then adds items for products still marked as not listed.
 * CreateConsentItem makes a single yes/no item from the last stored consent. Both methods take
 * their active and inactive texts from the helper's GetTexts over the spec values, and they hand
 * the injected messenger to every item they create.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Sources.Consents;

public class ConsentsFactory : IConsentsFactory
{
    private readonly IMvxMessenger _messenger;
    private readonly IConsentsHelpers _consentsHelpers;

    public ConsentsFactory(IMvxMessenger messenger, IConsentsHelpers consentsHelpers)
    {
        _messenger = messenger;
        _consentsHelpers = consentsHelpers;
    }

    public PhonesConsentItem CreatePhonesConsentItem(ConsentSpec consentSpec, IEnumerable<Api.Online.Model.Consent.Consent> userConsents, IList<ConsentProduct> userProducts, Description dedicatedDescription)
    {
        // Every SetStates call below receives this same collection, so the items from all consents
        // and all three object types end up in one list.
        var stateItems = new MvxObservableCollection<StateItem>();
        (string activeDescription, string inactiveDescription) = _consentsHelpers.GetTexts(consentSpec.Values);

        // Each consent is passed to SetStates three times, once each for Product, Service and
        // Lines, always in that order.
        foreach (var consent in userConsents)
        {
            _consentsHelpers.SetStates(consentSpec.Id, consent, ConsentObjectType.Product, stateItems, activeDescription,
                inactiveDescription, userProducts, _messenger);

            _consentsHelpers.SetStates(consentSpec.Id, consent, ConsentObjectType.Service,stateItems, activeDescription,
                inactiveDescription, userProducts, _messenger);

            _consentsHelpers.SetStates(consentSpec.Id, consent, ConsentObjectType.Lines, stateItems, activeDescription,
                inactiveDescription, userProducts, _messenger);
        }

        // Products whose IsAddedToList flag is still false at this point get a state item with
        // both boolean flags false, keyed by the designation number and carrying the product's
        // instance id and type.
        foreach (var product in userProducts.Where(x => !x.IsAddedToList))
        {
            stateItems.Add(new StateItem(_messenger, consentSpec.Id, product.DesignationNumber, activeDescription, inactiveDescription, false, false)
            {
                SystemId = product.InstanceId,
                Type = product.Type,
            });
        }

        // IsEmptyState is true only when every state item is empty, and also when stateItems has
        // no entries, because All returns true on an empty sequence.
        return new PhonesConsentItem
        {
            Id = consentSpec.Id,
            StateItems = stateItems,
            Title = _consentsHelpers.GetDescription(dedicatedDescription.MediaType, dedicatedDescription.ShortDescription),
            OriginalTitle = dedicatedDescription.ShortDescription,
            Description = dedicatedDescription.LongDescription,
            IsEmptyState = stateItems.All(c => c.IsEmptyState),
        };
    }

    public ConsentItem CreateConsentItem(ConsentSpec consentSpec, IEnumerable<Api.Online.Model.Consent.Consent> userConsents,
        Description dedicatedDescription)
    {
        (string yesDescription, string noDescription) = _consentsHelpers.GetTexts(consentSpec.Values);

        // Only the last consent in the sequence is used, and a null sequence gives a null
        // userConsent. The helper receives that value for both the true and the false radio-button
        // state.
        var userConsent = userConsents?.LastOrDefault();

        // The title passes through the helper together with the media type, while OriginalTitle
        // keeps the raw short description. The user consent id is null when there is no stored
        // consent.
        return new ConsentItem(_messenger, consentSpec.Id, _consentsHelpers.GetDescription(dedicatedDescription.MediaType, dedicatedDescription.ShortDescription),
            dedicatedDescription.LongDescription, userConsent?.Id, string.Empty, yesDescription, noDescription,
            _consentsHelpers.GetRadioButtonState(userConsent, true),
            _consentsHelpers.GetRadioButtonState(userConsent, false),
            _consentsHelpers.GetAdditionalInfoIfShould(consentSpec.Id)){OriginalTitle = dedicatedDescription.ShortDescription};
    }
}
