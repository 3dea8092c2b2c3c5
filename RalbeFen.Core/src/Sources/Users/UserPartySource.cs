/*
 * Loads party data for a customer through the connection service. GetUserParty branches on the
 * engaged party's legal form and requests either the individual or the organization record.
 * GetRepresentative loads one representative by id. Every request passes the caller's view model,
 * true and HttpStatusCode.Unauthorized to IConnectionService.Request, and a null response becomes
 * null data instead of an exception.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Users;

public class UserPartySource : IUserPartySource
{
    private readonly IConnectionService _connectionService;

    public UserPartySource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    public async Task<(Individual individual, Organization organization)> GetUserParty(Customer customer, BaseViewModel actualViewModel)
    {
        Individual individual = null;
        Organization organization = null;

        // Any party type other than INDIVIDUAL or ORGANIZATION matches no case, so no request is
        // made and both tuple members are returned as null.
        switch (customer.EngagedParty.PartyType)
        {
            case LegalFormType.INDIVIDUAL:
                var individualParty = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Party.GetIndividualParty(customer.EngagedParty.Id, cancellationToken), actualViewModel, true, HttpStatusCode.Unauthorized);
                // The response is null-checked here, like
                // GetRepresentative, which returns null when the result is null.
                individual = individualParty?.Data;
                break;
            case LegalFormType.ORGANIZATION:
                // Same call shape as the individual branch, keyed by the same EngagedParty.Id;
                // only the organization half of the tuple is filled.
                var partyOrganization = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Party.GetOrganizationParty(customer.EngagedParty.Id, cancellationToken), actualViewModel, true, HttpStatusCode.Unauthorized);
                organization = partyOrganization?.Data;
                break;
        }

        return (individual, organization);
    }

    public async Task<Representative> GetRepresentative(string representativeId, BaseViewModel actualViewModel)
    {
        var representativeDataResult = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Party.GetRepresentative(representativeId, cancellationToken), actualViewModel, true, HttpStatusCode.Unauthorized);

        // Null when the request yields no result, so callers must handle a missing representative.
        return representativeDataResult?.Data;
    }
}
