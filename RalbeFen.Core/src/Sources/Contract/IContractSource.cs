/*
 * Contract for reading contract data by msisdn: basic contract info and the devices on the
 * contract.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Contract
{
    public interface IContractSource
    {
        /// <summary>
        /// Both reads use DataStrategy.NewIfNotCached when the caller passes no strategy.
        /// </summary>
        Task<ContractInfo> GetBasicUserContractInfo(string msisdn, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<IList<Device>> GetContractDevices(string msisdn, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
    }
}
