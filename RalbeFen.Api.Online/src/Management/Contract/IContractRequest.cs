/*
 * Declares reads of basic contract info and of contract devices for an msisdn, both taking a
 * DataStrategy.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Contract
{
    public interface IContractRequest
    {
        Task<ApiBaseModel<ContractInfo>> GetBasicUserContractInfo(DataStrategy dataStrategy, string msisdn, CancellationToken token);
        /// <summary>
        /// Device is written as Model.Contract.Device, which pins the contract model's type.
        /// </summary>
        Task<ApiBaseModel<IList<Model.Contract.Device>>> GetContractDevices(DataStrategy dataStrategy, string msisdn, CancellationToken token);
    }
}
