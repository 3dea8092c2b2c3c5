/*
 * Turns consent specifications and the user's recorded consents into settings items, links older
 * consents to the newer one that deprecates them, and reports consent state to analytics.
 * GetConsentsData drives the work on a copy of the spec list. Specs whose type is not Consent are
 * first taken out of the copy and turned into old items. Then the first spec that deprecates one
 * of those old items is converted with them attached and also taken out, and whatever stays in the
 * copy is converted last and appended. Phone consents are paired with numbers from the user's fix
 * services and billing accounts.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Consents;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Sources.Consents;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Consents
{
    public class ConsentsService : IConsentsService
    {
        private readonly IConsentsSource _dataSource;
        private readonly IConsentsFactory _consentsFactory;
        private readonly IVasesFixSource _vasesFixSource;
        private readonly IUserRepository _userRepository;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IConsentsHelpers _consentsHelpers;

        public ConsentsService(IConsentsSource dataSource, IConsentsFactory consentsFactory, IVasesFixSource vasesFixSource, IUserRepository userRepository,
            IAnalyticsService analyticsService, IDeeplinkService deeplinkService, IConsentsHelpers consentsHelpers)
        {
            _dataSource = dataSource;
            _consentsFactory = consentsFactory;
            _vasesFixSource = vasesFixSource;
            _userRepository = userRepository;
            _analyticsService = analyticsService;
            _deeplinkService = deeplinkService;
            _consentsHelpers = consentsHelpers;
        }

        public async Task<IList<ISettingsItem>> GetConsentsData(BaseViewModel viewModel, bool onlyMarketingConsents = false,
            DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // A user without a legal form stops the load with MissingLegalFormException, because
            // every description below is picked per legal form.
            if (!_userRepository.ActiveUser.LegalForm.HasValue)
                throw new MissingLegalFormException();
            var legalFormType = _userRepository.ActiveUser.LegalForm ?? LegalFormType.INDIVIDUAL;
            var (consents, userConsents) = await _dataSource.GetConsentsData(legalFormType, viewModel, dataStrategy);
            // Later steps remove items from this copy while the original list is still walked in
            // GetConnectedOldConsentsToNew, so the two must stay separate lists.
            var copyConsents = new List<ConsentSpec>(consents);
            var deprecatedConsents = await GetConsentsDeprecatedList(copyConsents, userConsents, legalFormType, viewModel);
            // The returned list becomes the final result: ConvertRestOfConsents appends the
            // remaining specs to it, so a linked consent comes first.
            var consentsConnectedWithOldConsents =
                await GetConnectedOldConsentsToNew(consents, deprecatedConsents,
                    userConsents, copyConsents, legalFormType, viewModel);

            await ConvertRestOfConsents(copyConsents, userConsents, consentsConnectedWithOldConsents, legalFormType, viewModel);
            // The marketing filter runs on the full list, after every item has been built.
            return onlyMarketingConsents ? _consentsHelpers.GetCorrectMarketingConsents(consentsConnectedWithOldConsents) : consentsConnectedWithOldConsents;
        }

        /// <summary>
        /// Both overloads hand the item to the data source unchanged.
        /// </summary>
        public Task SendConsents(ConsentItem item, BaseViewModel viewModel)
        {
            return _dataSource.SendConsents(item, viewModel);
        }

        public Task SendConsents(PhonesConsentItem consentItem, BaseViewModel viewModel)
        {
            return _dataSource.SendConsents(consentItem, viewModel);
        }

        public Task<ConsentInfo> GetConsentInfo(BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            return _dataSource.GetConsentInfo(viewModel, dataStrategy);
        }

        public async Task SendAnalyticsAboutCyrovikAndPartnerConsents(BaseViewModel viewModel)
        {
            // The info is fetched with the data source's default strategy; only the two offer
            // flags are tracked and nothing is returned.
            var consentInfo = await _dataSource.GetConsentInfo(viewModel);
            TrackInfoAboutConsents(consentInfo);
        }
        
        public ISettingsItem GetConsentForDeeplink(IList<ISettingsItem> listConsents, string analyticsViewName)
        {
            var idConsentForDeeplink = _deeplinkService.GetConsentDetailsId();
            // Returns null at once when no consent id came from a deep link; a null list is then
            // treated as empty.
            if (string.IsNullOrEmpty(idConsentForDeeplink))
                return null;

            foreach (var item in listConsents ?? Enumerable.Empty<ISettingsItem>())
            {
                if (item is PhonesConsentItem phonesConsent)
                {
                    if (phonesConsent.Id != idConsentForDeeplink)
                        continue;

                    return phonesConsent;
                }
                else if (item is ConsentItem consentItem)
                {
                    if (consentItem.Id == idConsentForDeeplink)
                        return consentItem;
                }
            }

            // Reaching this point means the id matched no phone item or plain consent item, which
            // is reported to analytics under the given view name before returning null.
            _analyticsService.TrackException(new NoConsentException(idConsentForDeeplink), analyticsViewName);
            return null;
        }

        private void TrackInfoAboutConsents(ConsentInfo consentInfo)
        {
            // Each flag is yes when the offer type is in AllowedOfferTypes and no otherwise.
            _analyticsService.TrackInfo("offerConsentsInfo",
                new Dictionary<string, string>
                {
                    {"hasCyrovikConsent", consentInfo.AllowedOfferTypes.Contains(BusinessOfferType.Cyrovik) ? "yes" : "no"},
                    {"hasPartnerConsent", consentInfo.AllowedOfferTypes.Contains(BusinessOfferType.Partner) ? "yes" : "no"}
                });
        }

        private async Task ConvertRestOfConsents(IEnumerable<ConsentSpec> copyList, IList<RalbeFen.Api.Online.Model.Consent.Consent> userConsents,
            ICollection<ISettingsItem> result, LegalFormType descriptionType,
            BaseViewModel viewModel)
        {
            foreach (var consent in copyList)
            {
                // Filters the user's records to those for this spec; the filter is lazy, and it is
                // null when there are no user records at all.
                var userConsent = userConsents?.Where(x => x.ConsentSpec.Id.Equals(consent.Id));
                var convertedConsent = await ConvertFromAssent(consent, userConsent, descriptionType, viewModel);

                // Specs without a short description for the legal form convert to null and are
                // left out.
                if (convertedConsent == null)
                    continue;

                result.Add(convertedConsent);
            }
        }

        private async Task<IList<ISettingsItem>> GetConnectedOldConsentsToNew(IEnumerable<ConsentSpec> consents,
            IEnumerable<OldConsentItem> deprecatedConsents, IEnumerable<RalbeFen.Api.Online.Model.Consent.Consent> userConsents,
            ICollection<ConsentSpec> copyConsents, LegalFormType legalFormType,
            BaseViewModel viewModel)
        {
            var result = new List<ISettingsItem>();

            foreach (var consent in consents)
            {
                // Only relations of type Deprecates are used to match this spec with old items.
                var deprecatedEntriesInNew = consent.RelatedObjects
                    .Where(relatedObject => relatedObject.RelationType.Equals(RelationType.Deprecates))
                    .ToList();

                // Pairs each Deprecates relation with every old item and keeps the pairs with the
                // same id, so a relation whose old consent failed to convert adds nothing, and a
                // spec with no matching old item is not linked.
                var oldConsents = deprecatedEntriesInNew.SelectMany(_ => deprecatedConsents,
                        (relatedObject, deprecatedConsent) => new
                        {
                            relatedObject,
                            deprecatedConsent
                        })
                    .Where(t => t.relatedObject.Id == t.deprecatedConsent.Id)
                    .Select(t => t.deprecatedConsent).ToList();

                if (!oldConsents.Any())
                    continue;

                var userConsent = userConsents?.Where(x => x.ConsentSpec.Id.Equals(consent.Id));
                var convertedConsent = await ConvertFromAssent(consent, userConsent, legalFormType, viewModel);

                switch (convertedConsent)
                {
                    case ConsentItem consentItem:
                    {
                        // A plain item gets its old consents only while the user has chosen
                        // neither yes nor no; a phone item always gets them.
                        if(!consentItem.IsStateYes && !consentItem.IsStateNo)
                            consentItem.OldConsents = oldConsents;
                        break;
                    }
                    case PhonesConsentItem phonesConsentItem:
                    {
                        phonesConsentItem.OldConsents = oldConsents;
                        break;
                    }
                }

                result.Add(convertedConsent);
                // Removing the spec from the copy keeps ConvertRestOfConsents from adding it a
                // second time.
                copyConsents.Remove(consent);
                // The loop stops at the first linked spec, so at most one item is returned from
                // here.
                break;
            }

            return result;
        }

        private async Task<ISettingsItem> ConvertFromAssent(ConsentSpec consentSpec, IEnumerable<RalbeFen.Api.Online.Model.Consent.Consent?>? userConsents,
            LegalFormType legalFormType, BaseViewModel viewModel)
        {
            // Both converters pick the description for the legal form first and give up with null
            // when it has no short description.
            var dedicatedDescription = _consentsHelpers.GetDedicatedDescription(consentSpec, legalFormType);

            if (string.IsNullOrEmpty(dedicatedDescription?.ShortDescription))
                return null;

            // A phone-type spec becomes a phones item only when there are user records; with a
            // null record list it falls through to a plain item.
            if (_consentsHelpers.IsPhoneConsent(consentSpec) && userConsents != null)
            {
                var userProducts = await GetUserNumbersForFix(viewModel);
                IList<ConsentProduct> products = userProducts;

                return _consentsFactory.CreatePhonesConsentItem(consentSpec, userConsents, products, dedicatedDescription);
            }

            return _consentsFactory.CreateConsentItem(consentSpec, userConsents, dedicatedDescription);
        }

        private async Task<IList<OldConsentItem>> GetConsentsDeprecatedList(List<ConsentSpec> copyConsents, IList<RalbeFen.Api.Online.Model.Consent.Consent> userConsents,
            LegalFormType legalFormType, BaseViewModel viewModel)
        {
            // FindAll returns a new list, so removing entries from copyConsents inside the loop
            // does not disturb this enumeration.
            var consentsDeprecatedList = copyConsents.FindAll(obj => obj.Type != ConsentSpecType.Consent);

            var convertedDeprecatedConsents = new List<OldConsentItem>();
            foreach (var deprecated in consentsDeprecatedList)
            {
                
                var consentValues = userConsents?.Where(x => x.ConsentSpec.Id.Equals(deprecated.Id)).ToList(); 
                // Each non-Consent spec leaves the copy even when its conversion yields null, so
                // it never appears as a regular item either.
                copyConsents.Remove(deprecated);

                convertedDeprecatedConsents.AddIfNotNull(await ConvertToOldFromAssent(deprecated, consentValues, legalFormType, viewModel));
            }

            return convertedDeprecatedConsents;
        }

        private async Task<OldConsentItem> ConvertToOldFromAssent(ConsentSpec deprecated, IEnumerable<RalbeFen.Api.Online.Model.Consent.Consent> userConsents,
            LegalFormType legalFormType, BaseViewModel viewModel)
        {
            var dedicatedDescription = _consentsHelpers.GetDedicatedDescription(deprecated, legalFormType);
            var convertedUserConsents = userConsents?.ToList() ?? new List<RalbeFen.Api.Online.Model.Consent.Consent>();

            // An old item needs both a short description and at least one user record for the
            // spec.
            if (string.IsNullOrEmpty(dedicatedDescription?.ShortDescription) || !convertedUserConsents.Any())
                return null;

            var stateResults = new List<OldStateItem>();
            // The agree and disagree labels come from the spec's own values and are reused for
            // every state built below.
            var (agreeText, disagreeText) = _consentsHelpers.GetTexts(deprecated.Values);

            if (_consentsHelpers.IsPhoneConsent(deprecated))
            {
                var userProducts = await GetUserNumbersForFix(viewModel);
                IList<ConsentProduct> products = userProducts;

                // Every user record is checked for prepaid, postpaid and broadband objects, and
                // states for matching products are collected into stateResults; an old phone
                // consent with no collected state is dropped.
                foreach (var consents in convertedUserConsents)
                {
                    _consentsHelpers.SetOldStates(consents, ConsentObjectType.PrepaidCustomer, stateResults, agreeText, disagreeText, products);
                    _consentsHelpers.SetOldStates(consents, ConsentObjectType.PostpaidCustomer, stateResults, agreeText, disagreeText, products);
                    _consentsHelpers.SetOldStates(consents, ConsentObjectType.BroadbandInternetProduct, stateResults, agreeText, disagreeText, products);
                }

                if (!stateResults.Any())
                    return null;
            }
            else
            {
                // Only the first user record decides a plain old consent: agree wins over
                // disagree, and a record with neither state drops the item.
                var firstUserConsent = convertedUserConsents.FirstOrDefault();
                var agreeState = _consentsHelpers.GetRadioButtonState(firstUserConsent, true);
                var disagreeState = _consentsHelpers.GetRadioButtonState(firstUserConsent, false);

                if (agreeState)
                    stateResults.Add(new OldStateItem(agreeText, ""));
                else if (disagreeState)
                    stateResults.Add(new OldStateItem(disagreeText, ""));
                else
                    return null;
            }

            // The id and descriptions come from the deprecated spec, and the states come from the
            // user records.
            return new OldConsentItem(deprecated.Id, dedicatedDescription.ShortDescription, dedicatedDescription.LongDescription, stateResults);
        }

        private async Task<IList<ConsentProduct>> GetUserNumbersForFix(BaseViewModel actualViewModel)
        {
            var allProducts = new List<ConsentProduct>();

            var actualUser = _userRepository.ActiveUser;
            // Fix services are fetched only when the active billing account has a fix CRM id;
            // their dependent services of primary or product fix type become broadband products
            // keyed by service instance id and designation number.
            if (!string.IsNullOrEmpty(actualUser.ActiveBillingAccount.FixCrmId))
            {
                var customerServices = await _vasesFixSource.GetFixCustomerServicesWithAllAddons( false, actualViewModel);
                allProducts.AddRange(customerServices
                    .SelectMany(service => service.DependentServices,
                        (service, product) => new { service, product })
                    .Where(a => a.product.ProductType == ProductType.FixPrimary || a.product.ProductType == ProductType.FixProduct)
                    .Select(a => a.product)
                    .Select(products => new ConsentProduct(ConsentObjectType.BroadbandInternetProduct, products.ServiceInstanceId, products.DesignationNumber))
                );
            }

            foreach (var userBillingAccount in actualUser.BillingAccounts) //prepaid & postpaid
            {
                // A prepaid account adds its Msisdn once, and its products are not examined.
                if (userBillingAccount.IsPrepaid)
                {
                    allProducts.Add(new ConsentProduct(ConsentObjectType.PostpaidCustomer, userBillingAccount.Msisdn, ""));
                    continue;
                }

                foreach (var userBillingAccountProduct in userBillingAccount.Products)
                {
                    // On other accounts only products of the four postpaid types are added, each
                    // keyed by its business id.
                    if (userBillingAccountProduct.Type is CoreProductType.Postpaid or CoreProductType.PostpaidAdditional 
                        or CoreProductType.PostpaidBusiness or CoreProductType.PostpaidData)
                    {
                        allProducts.Add(new ConsentProduct(ConsentObjectType.PostpaidCustomer, userBillingAccountProduct.BusinessId, ""));
                    }
                }
            }

            return allProducts;
        }
    }
}
