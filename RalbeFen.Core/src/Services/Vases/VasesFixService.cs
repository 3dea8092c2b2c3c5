/*
 * Serves fixed-service VAS categories, lists and details by delegating to the fix source, and
 * builds a single service's detail items through the shared vases service. GetVasById fetches the
 * item, derives its parameters and account VAS from its FixService through the factory, asks the
 * vases service for the initial detail items, and then copies that service's CurrentStatus into
 * this one. SendService and ModifyService stamp that stored status onto the request data before
 * posting. As a result, they carry the status left by the last GetVasById call, or by the public
 * setter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases
{
    public class VasesFixService : IVasesFixService
    {
        private readonly IVasesFixSource _fixSource;
        private readonly IVasesService _vasesService;
        private readonly IVasesFactory _vasesFactory;
        
        public VasesFixService(IVasesFixSource fixSource, IVasesService vasesService,
            IVasesFactory vasesFactory)
        {
            _fixSource = fixSource;
            _vasesService = vasesService;
            _vasesFactory = vasesFactory;
        }
        
        /// <summary>
        /// Shared state between calls. Written by GetVasById or by a caller, and read by
        /// SendService and ModifyService.
        /// </summary>
        public StatusType CurrentStatus { get; set; }

        public Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData,
            BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return _fixSource.GetVases(requestData, actualViewModel, dataStrategy);
        }

        public Task<IList<VasItem>> GetVasesByCategory(VasRequestData requestData, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            // Fulfilled by the source's installed-vases query, not a category lookup.
            return _fixSource.GetInstalledVases(requestData, actualViewModel, dataStrategy);
        }

        public async Task<IEnumerable<IVasDetailsItem>> GetVasById(VasRequestData requestData,
            BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var vasItem = await _fixSource.GetVasById(requestData, actualViewModel, dataStrategy);

            // The FixService of the fetched item feeds the factory, so the returned item must not
            // be null here.
            var (vasesParameters, accountVas) =
                DownloadParametersIfNeeded(vasItem.FixService);

            var initialVasDetailsItems = _vasesService.CreateVasDetailsInfo(
                    requestData.Type,
                    vasItem,
                    vasesParameters,
                    new RalbeFen.Core.Utils.Attempt<Model.Period>(),
                    accountVas).InitialVasDetailsItems;
            // Read after CreateVasDetailsInfo, so it holds the vases service's status as that call
            // left it.
            CurrentStatus = _vasesService.CurrentStatus;

            return initialVasDetailsItems;
        }

        public Task<PostVasesResult> SendService(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Overwrites any status already on the request with the stored one.
            requestData.CurrentStatus = CurrentStatus;
            return _fixSource.PostVas(requestData, actualViewModel);
        }

        public Task<PostVasesResult> ModifyService(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            requestData.CurrentStatus = CurrentStatus;
            return _fixSource.ModifyVas(requestData, actualViewModel);
        }

        /// <summary>
        /// Calls the factory every time, with no condition, and returns its pair unchanged.
        /// </summary>
        private (IList<VasParameter> vasesParameters, AccountVas accountVas) DownloadParametersIfNeeded(
            FixService fixService)
        {
            var (vasesParameters, accountVas) = _vasesFactory.CreateVasParameters(fixService);

            return (vasesParameters, accountVas);
        }
    }
}
