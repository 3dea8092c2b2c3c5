/*
 * Reads and writes the active user's consents through the connection service, and every request
 * reads _userRepository.ActiveUser, so an active user must be set first. GetConsentsData returns
 * the user's consents together with a spec list filtered by category and legal form. The
 * SendConsents overloads turn changed UI state items into Consent records. Each record is sent as
 * a new or modified consent depending on ModificationId, and then the item's state is reset.
 * GetConsentInfo derives the allowed business offer types from the consents the user has given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Consents;

public class ConsentsSource : IConsentsSource
{
    private readonly IUserRepository _userRepository;
    private readonly IConnectionService _connectionService;

    public ConsentsSource(IUserRepository userRepository, IConnectionService connectionService)
    {
        _userRepository = userRepository;
        _connectionService = connectionService;
    }

    public async Task<(IList<ConsentSpec> ConsentSpecs, IList<Consent> Consents)> GetConsentsData(LegalFormType legalFormType,
        BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
        // When the request yields null, Consents comes back null while ConsentSpecs is still a
        // list, possibly empty.
        var consentsResponse = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Consent.GetConsents(_userRepository.ActiveUser.CustomerId, dataStrategy, cancellationToken), viewModel);
        var userConsents = consentsResponse?.Data;
        var consentSpecs = await GetSortedConsentSpecs(legalFormType, viewModel);
        return (consentSpecs, userConsents);
    }

    public async Task SendConsents(ConsentItem item, BaseViewModel viewModel)
    {
        var userAnswer = CreateUserAnswer(item.Id, item.Title, item);
        await SendUserAnswer(viewModel, userAnswer, item);
    }

    public async Task SendConsents(PhonesConsentItem consentItem, BaseViewModel viewModel)
    {
        foreach (var stateItem in consentItem.StateItems)
        {
            // Only changed items are sent, each in its own request, so a phone item with no
            // changes sends nothing.
            if (stateItem.IsStateChange)
            {
                var userAnswer = CreateUserAnswer(consentItem.Id, consentItem.Title, stateItem);
                // The state item's Contract type is kept, and any other type is sent as Resource.
                userAnswer.RelatedObjects.Add(new ConsentRelatedObject
                {
                    Id = stateItem.SystemId,
                    ObjectType = stateItem.Type == ConsentObjectType.Contract ? stateItem.Type : ConsentObjectType.Resource,
                    RelationType = RelationType.ApplyOn
                });

                await SendUserAnswer(viewModel, userAnswer, stateItem);
            }
        }
    }

    public async Task<ConsentInfo> GetConsentInfo(BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
        var consentInfo = new ConsentInfo();
        // Login-password users are looked up by CustomerId with the given data strategy; other
        // users are looked up by the active billing account's Msisdn, and dataStrategy is not
        // used.
        var consentsResponse = _userRepository.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD
            ? await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Consent.GetConsents(_userRepository.ActiveUser.CustomerId, dataStrategy, cancellationToken), viewModel)
            : await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.Consent.GetConsentsByMsisdn(_userRepository.ActiveUser.ActiveBillingAccount.Msisdn, cancellationToken),
                viewModel);
        if (consentsResponse is null)
        {
            return consentInfo;
        }

        // The partner offer type is checked only after the first pair passes, so consents matching
        // only the second pair yield an empty AllowedOfferTypes.
        if (!HasGivenAnyConsents(consentsResponse.Data, "3_CONV", "MSCONSENT_10"))
        {
            return consentInfo;
        }

        consentInfo.AllowedOfferTypes.Add(BusinessOfferType.Cyrovik);
        if (HasGivenAnyConsents(consentsResponse.Data, "7_CONV", "MSCONSENT_5"))
        {
            consentInfo.AllowedOfferTypes.Add(BusinessOfferType.Partner);
        }

        return consentInfo;
    }

    private async Task<IList<ConsentSpec>> GetSortedConsentSpecs(LegalFormType legalFormType, BaseViewModel actualViewModel)
    {
        // A null response becomes an empty list, and the filters below then return an empty list.
        var consentSpecs = (await _connectionService.Request((apiClient, cancellationToken) => apiClient.Consent.GetConsentSpecs(cancellationToken),
            actualViewModel))?.Data ?? new List<ConsentSpec>();

        // These two specs are kept aside before the category filter and added back after it, so
        // they stay in the result even when their category is excluded.
        var additionalConsents = consentSpecs.Where(consent => consent.Id == "100_CONV" || consent.Id == "MSCONSENT_4").ToList();

        consentSpecs = consentSpecs.Where(consent => consent.Category != CategoryType.DataMarketing && consent.Category != CategoryType.AdvertisingServices).ToList();

        foreach (var additionalConsent in additionalConsents)
        {
            consentSpecs.Add(additionalConsent);
        }

        // Only specs that Require another ConsentSpec are checked against the legal form.
        var consentSpecsWithOtherObjectTypes =  consentSpecs.Where(consentSpec =>
            consentSpec.RelatedObjects.Any(relatedObject => relatedObject.RelationType.Equals(RelationType.Require) && relatedObject.ObjectType.Equals(ConsentSpecObjectType.ConsentSpec))).ToList();

        if (!consentSpecsWithOtherObjectTypes.Any())
        {
            return consentSpecs;
        }
            
        // A checked spec is removed when any of its related objects has an Id equal to the legal
        // form's enum name.
        foreach (var consentSpecToRemove in consentSpecsWithOtherObjectTypes.Select(item => new
        {
            item,
            legalFormExclusion = item.RelatedObjects.FirstOrDefault(relatedObject => relatedObject.Id == legalFormType.ToString())
        }).Where(a => a.legalFormExclusion != null).Select(a => a.item))
        {
            consentSpecs.Remove(consentSpecToRemove);
        }

        return consentSpecs;
    }

    /// <summary>
    /// Decides from two spec IDs: the newer ID's last matching consent in list order wins, and the
    /// older ID counts only if that newer answer is not the no value. Example: old "TAK" and no new
    /// consent gives true, old "TAK" with latest new "NIE" gives false, and latest new "TAK" gives
    /// true whatever the old one says.
    /// </summary>
    private static bool HasGivenAnyConsents(IList<Consent> userConsents,
        string oldCyrovikConsentId, string newConsentId)
    {
        if (userConsents == null)
        {
            return false;
        }

        var hasOldCyrovikConsent = userConsents.Any(c => c.Value != null && c.ConsentSpec?.Id == oldCyrovikConsentId &&
                                                        !string.IsNullOrEmpty(c.Value?.Value) &&
                                                        c.Value.Value.ToUpper().Equals("TAK"));
        var newCyrovikConsent = userConsents.Where(c => c.ConsentSpec?.Id == newConsentId).ToList().LastOrDefault();

        var hasNewCyrovikConsent = !string.IsNullOrEmpty(newCyrovikConsent?.Value?.Value) &&
                                  newCyrovikConsent.Value.Value.ToUpper().Equals("TAK");
        var hasOldCyrovikConsentGivenWithNegativeResult = !string.IsNullOrEmpty(newCyrovikConsent?.Value?.Value) &&
                                                  newCyrovikConsent.Value.Value.ToUpper().Equals("NIE");
        return hasNewCyrovikConsent || (hasOldCyrovikConsent && !hasOldCyrovikConsentGivenWithNegativeResult);
    }

    /// <summary>
    /// Builds one answer for spec id and title. An empty ModificationId marks it as new, both
    /// timestamps are the local current time, and it applies to the customer and to GlobalCrmId as
    /// billing account.
    /// </summary>
    private Consent CreateUserAnswer(string id, string title, StateItem stateItem)
    {
        var userAnswer = new Consent
        {
            Id = stateItem.ModificationId,
            CreateUser = "CLIENT",
            CreateDateTime = DateTime.Now,
            ModificationDateTime = DateTime.Now,
            Value = new ConsentValue
            {
                Value = stateItem.IsStateYes ? "TAK" : "NIE",
                ValueType = "string",
                Description = stateItem.IsStateYes ? stateItem.StateYesText : stateItem.StateNoText
            },
            ConsentSpec = new ConsentSpec()
            {
                Id = id,
                Name = title
            },
            RelatedObjects = new List<ConsentRelatedObject>()
            {
                new()
                {
                    Id = _userRepository.ActiveUser.CustomerId,
                    ObjectType = ConsentObjectType.Customer,
                    RelationType = RelationType.ApplyOn
                },
                new()
                {
                    Id = _userRepository.ActiveUser.GlobalCrmId,
                    ObjectType = ConsentObjectType.BillingAccount,
                    RelationType = RelationType.ApplyOn
                }
            }
        };

        return userAnswer;
    }

    private async Task SendUserAnswer(BaseViewModel viewModel, Consent userAnswer, StateItem stateItem)
    {
        // Without an Id the answer is created with ChangeConsent; with one, the existing consent
        // is updated with ModifyConsent.
        if (string.IsNullOrEmpty(userAnswer.Id))
        {
            await _connectionService.Request((apiClient, cancellationToken) => apiClient.Consent.ChangeConsent(userAnswer, cancellationToken), viewModel);
        }
        else
        {
            await _connectionService.Request((apiClient, cancellationToken) => apiClient.Consent.ModifyConsent(userAnswer, cancellationToken), viewModel);
        }

        // This runs after the request whatever it returns, because the response is not inspected.
        stateItem.ResetState();
    }
}
