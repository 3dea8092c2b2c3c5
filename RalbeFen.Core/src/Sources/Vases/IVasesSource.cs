/*
 * Reads and changes VAS data for an msisdn. It returns full lists with or without Firebase items,
 * categories, items by category or id, parameters, OTT items and GB donation info, and it also
 * posts and modifies. Overloads split on the request type: VasRequestData, VasTechRequestData or
 * OttVasRequestData. Most reads default DataStrategy to NoCache. GetVasParameters and the two
 * service reads at the end require a strategy.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;

namespace RalbeFen.Core.Sources.Vases
{
    public interface IVasesSource
    {
        Task<IList<BaseVasItem>> GetAllVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        /// <summary>
        /// Same as GetAllVases, but items coming from Firebase are left out.
        /// </summary>
        Task<IList<BaseVasItem>> GetAllVasesWithoutFirebaseVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<IEnumerable<BaseVasItem>> GetVasesByCategory(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<VasItem> GetVasById(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<VasItem> GetVasById(VasTechRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<IList<VasParameter>> GetVasParameters(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy);

        /// <summary>
        /// Takes the item itself and returns its parameters together with an AccountVas. Unlike the
        /// VasRequestData overload, it takes no DataStrategy.
        /// </summary>
        Task<(IList<VasParameter>, AccountVas)> GetVasParameters(VasItem service, VasTechRequestData requestData, BaseViewModel actualViewModel);

        Task<AccountVas> GetActiveVasParameters(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> PostVas(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> PostVas(VasTechRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> PostVas(OttVasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> ModifyVas(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<IEnumerable<OttVasItem>> GetOttVases(string msisdn, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        /// <summary>
        /// The OTT id is passed as a plain string ahead of the msisdn and category.
        /// </summary>
        Task<OttVasItem> GetOttVasItemById(string requestDataOttVasId, string msisdn, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task<GbDonationInfoResponse> GetGbDonationInfo(string msisdn, BaseViewModel actualViewModel);

        /// <summary>
        /// These two calls put DataStrategy first and return raw API Service lists, not core items.
        /// </summary>
        Task<IList<Service>> GetMergedServices(DataStrategy dataStrategy, string msisdn, BaseViewModel actualViewModel);
        Task<IList<Service>> GetServicesFilteredOnlyByFirebase(DataStrategy dataStrategy, string msisdn, BaseViewModel actualViewModel);
    }
}
