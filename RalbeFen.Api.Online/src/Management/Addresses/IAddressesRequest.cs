/*
 * Declares asynchronous reads and changes of a customer's contact and address data. Only the two
 * reads take a DataStrategy; the three change methods take none.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Addresses;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Addresses
{
    public interface IAddressesRequest
    {
        Task<ApiBaseModel<CustomerContact>> GetFullContactData(string customerId, DataStrategy dataStrategy, CancellationToken token);
        /// <summary>
        /// Takes a fix customer id rather than the customerId used by the other methods. It returns
        /// installation addresses in a string-keyed dictionary.
        /// </summary>
        Task<ApiBaseModel<Dictionary<string, InstallationAddress>>> GetInstallationAddresses(string fixCustomerId, DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<IList<string>>> ChangeCorrespondenceAddress(string customerId, Address address, CancellationToken token);
        Task<ApiBaseModel<IList<string>>> ChangeContactData(string customerId, Contact contactData, CancellationToken token);
        Task<ApiBaseModel<string>> ChangeContactPolicy(string customerId, int policyTypeId, CancellationToken token);
    }
}
