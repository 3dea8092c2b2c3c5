/*
 * Maps API service data into core VAS items, parameters and results. The sources are Service,
 * FixService, PrepaidServiceDetails and OTT products. It also builds the outgoing manage and fix
 * requests. Result creation is overloaded by response type, and each overload takes the current
 * StatusType. The command initialisers attach commands to items using the msisdn, the CRM ids, the
 * product type and the screen name.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Core.Sources.Vases.Factory
{
    public interface IVasesFactory
    {
        /// <summary>
        /// The Service overload needs a category, while the FixService overload below takes none.
        /// </summary>
        VasItem CreateVasItem(string category, Service service);

        VasItem CreateVasItem(FixService service);

        IList<VasParameter> CreateSimpleVasParameters(IEnumerable<ServiceParameter> serviceParameters);

        IList<VasParameter> CreateVasParameters(IEnumerable<ServiceParameter> serviceParameters);

        (IList<VasParameter>, AccountVas) CreateVasParameters(PrepaidServiceDetails serviceParameters);

        (IList<VasParameter>, AccountVas) CreateVasParameters(FixService serviceParameters);

        ManageService CreateManageService(VasRequestData requestData, string accountId, string mobileCrmId);

        ManageService CreateModifyManageService(VasRequestData requestData, string accountId, string mobileCrmId);

        /// <summary>
        /// withInformationEmail defaults to false, so a caller that omits it gets the plain result
        /// for a post or modify call.
        /// </summary>
        PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageServiceResponse manageService, bool isModify, bool withInformationEmail = false);

        PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageOperationServiceResponse manageService);

        PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageFixServiceResponse manageService, bool isModify);

        PostVasesResult CreatePostVasesResult(StatusType currentStatus, OttVasType requestDataType, string msisdn);

        OttVasItem CreateOttVasItem(string category, OttVas ottVas, ProductOffering productOffering, string msisdn, OttVasType ottVasType);

        ManageOttService CreateManageOttService(OttVasRequestData requestData, Model.BillingAccount activeAccount, string activeUserCustomerId, OttVasItem ottVasItem);

        FixServiceRequest CreateFixServiceRequest(VasRequestData requestData, string accountId, string serviceInstanceId);

        /// <summary>
        /// The list form's category defaults to null. The single-item form below takes the same
        /// values, but category is required and the item comes last.
        /// </summary>
        IEnumerable<BaseVasItem> InitializeVasesCommands(IList<BaseVasItem> vases, string msisdn, string fixCrm, CoreProductType type, string mobileCrm, string screenName, string category = null);

        void InitializeVasCommands(string msisdn, string fixCrm, CoreProductType type, string mobileCrm, string screenName, string category, BaseVasItem vas);
    }
}
