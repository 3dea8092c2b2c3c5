/*
 * Serves one-time package data from canned data: both methods await IJsonService.ReadJsonFile and
 * wrap the result in their own model type with IDemoApiFactory.CreateApiBaseModel.
 */
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoOneTimePackagesRequest : IOneTimePackagesRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;
            
        public DemoOneTimePackagesRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// msisdn is not used, so every number sees the same packages.
        /// </summary>
        public async Task<ApiBaseModel<OneTimePackage>> GetOneTimePackages(string msisdn, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<OneTimePackage>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// The parameters are ignored and no state changes, so a later GetOneTimePackages call
        /// returns the same data as before.
        /// </summary>
        public async Task<ApiBaseModel<OneTimePackageRechargeResult>> SendRequestForOneTimePackages(OneTimePackageParameters parameters, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<OneTimePackageRechargeResult>(await _jsonService.ReadJsonFile());
    }
}
