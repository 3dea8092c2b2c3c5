/*
 * Fetches the party behind a customer as an individual and organization pair, or a representative
 * by id, and gives each call the active view model.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.Sources.Users
{
    public interface IUserPartySource
    {
        Task<(Individual individual, Organization organization)> GetUserParty(Customer customer, BaseViewModel actualViewModel);
        Task<Representative> GetRepresentative(string representativeId, BaseViewModel actualViewModel);
    }
}
