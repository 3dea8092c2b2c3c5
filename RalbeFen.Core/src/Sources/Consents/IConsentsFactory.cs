/*
 * Declares builders for consent items. Both take a consent spec, the user's consents from the API
 * model and a dedicated description, and the phones variant also takes the user's consent
 * products.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents;
using RalbeFen.Core.Model.Consents.Items;

namespace RalbeFen.Core.Sources.Consents
{
    public interface IConsentsFactory
    {
        PhonesConsentItem CreatePhonesConsentItem(ConsentSpec consentSpec, IEnumerable<Api.Online.Model.Consent.Consent> userConsents, IList<ConsentProduct> userProducts, Description dedicatedDescription);

        ConsentItem CreateConsentItem(ConsentSpec consentSpec, IEnumerable<Api.Online.Model.Consent.Consent> userConsents, Description dedicatedDescription);
    }
}
