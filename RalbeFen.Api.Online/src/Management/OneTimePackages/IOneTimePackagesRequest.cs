/*
 * Declares reading the one-time packages of an msisdn and sending a OneTimePackageParameters
 * request. The request's outcome comes back as a OneTimePackageRechargeResult.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.OneTimePackages
{
    public interface IOneTimePackagesRequest
    {
        Task<ApiBaseModel<OneTimePackage>> GetOneTimePackages(string msisdn, CancellationToken token);
        Task<ApiBaseModel<OneTimePackageRechargeResult>> SendRequestForOneTimePackages(OneTimePackageParameters parameters, CancellationToken token);
    }
}
