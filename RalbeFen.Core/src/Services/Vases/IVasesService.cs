/*
 * Declares the main VAS contract for a product number or request data. It lists all services or
 * those of one category and loads detail info by id for plain, technical, OTT and GB donation
 * requests. It also sends or modifies a service, reads active services, merges services, and
 * assembles VasDetailsInfo from an item and its parameters. Most reads accept a DataStrategy that
 * defaults to NewIfNotCached, and the asynchronous members take the calling BaseViewModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases
{
    public interface IVasesService
    {
        /// <summary>
        /// A settable StatusType, of the same type that IVasesParameterCreator.AddNumberInformation
        /// takes as currentStatus.
        /// </summary>
        StatusType CurrentStatus { get; set; }

        UserDetails GetUserDetails(string productId);

        /// <summary>
        /// When dataStrategy and withoutFiltered are omitted, they mean NewIfNotCached and false.
        /// </summary>
        Task<IList<BaseVasItem>> GetAllVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached, bool withoutFiltered = false);

        Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<IEnumerable<BaseVasItem>> GetVasesByCategory(VasRequestData requestData, string category, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// giftInfo defaults to default, which is null here because CreateVasDetailsInfo gives the
        /// same type a null default, so GiftInfo is a reference type.
        /// </summary>
        Task<VasDetailsInfo> GetVasById(VasRequestData requestData, string category, BaseViewModel actualViewModel, GiftInfo giftInfo = default, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// Takes the selected product in addition to the request data; gbDonationOffer is optional
        /// and null by default.
        /// </summary>
        Task<VasDetailsInfo> GetGbDonationVasForProduct(
            Product selectedProduct,
            VasRequestData requestData,
            string category,
            BaseViewModel actualViewModel,
            GbDonationOffer gbDonationOffer = null,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// This overload for VasTechRequestData has no GiftInfo parameter, unlike the
        /// VasRequestData version.
        /// </summary>
        Task<VasDetailsInfo> GetVasById(VasTechRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// Returns detail items directly rather than a VasDetailsInfo.
        /// </summary>
        Task<IEnumerable<IVasDetailsItem>> GetOttVasComponentsById(OttVasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<IEnumerable<OttVasItem>> GetActiveOttVasItemsForCurrentPostpaid(BaseViewModel actualViewModel);

        Task<PostVasesResult> SendService(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> SendService(VasTechRequestData requestData, BaseViewModel actualViewModel);

        /// <summary>
        /// The three SendService overloads are chosen at compile time by the static type of the
        /// request data argument.
        /// </summary>
        Task<PostVasesResult> SendService(OttVasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> ModifyService(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<IList<VasItem>> GetActiveProductServices(string msisdn, CoreProductType type, BaseViewModel actualViewModel);

        /// <summary>
        /// The second way to ask for active services uses request data instead of an msisdn and
        /// product type.
        /// </summary>
        Task<IList<VasItem>> GetActiveProductServices(VasRequestData requestData, BaseViewModel actualViewModel);

        /// <summary>
        /// A synchronous builder in which only type, item, parameters and billingCycleDatesAttempt
        /// are required. The optional strings default to empty and the other optional objects to
        /// null.
        /// </summary>
        VasDetailsInfo CreateVasDetailsInfo(
            CoreProductType type,
            VasItem item,
            IList<VasParameter> parameters,
            Attempt<Period> billingCycleDatesAttempt,
            AccountVas activeServiceParameters = null,
            string defaultEmail = "",
            string msisdn = "",
            GbDonationInfoResponse gbDonationInfo = null,
            GiftInfo giftInfo = null);

        /// <summary>
        /// Returns API-model Service objects rather than view items.
        /// </summary>
        Task<IList<Service>> GetMergedServices(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
    }
}
