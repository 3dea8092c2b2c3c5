/*
 * Prepares the standard, possibly gift-based, service details screen. Prepare copies the
 * navigation args into Category, GiftInfo and a new request object, and GetVasDetailsInfo passes
 * the request, category, this view model, the gift info and the chosen data strategy to the
 * service lookup.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasDetailsViewModel : BaseStandardVasDetailsViewModel<VasesArgs>
    {
        public VasDetailsViewModel(IMvxMessenger messenger, IVasesService vasesService,
            IQuickLoginFactory quickLoginFactory, IUserService userService, IGiftOfferActivateService giftOfferActivateService)
            : base(messenger, vasesService, quickLoginFactory, userService, giftOfferActivateService)
        {
        }

        public override void Prepare(VasesArgs parameter)
        {
            // A null argument leaves Category, GiftInfo and RequestData unchanged.
            if (parameter == null)
            {
                return;
            }

            Category = parameter.Category;
            GiftInfo = parameter.GiftInfo;
            // IsGift is derived solely from whether gift info was supplied, so a request with no
            // GiftInfo is always treated as non-gift.
            RequestData = new VasRequestData
            {
                Msisdn = parameter.Msisdn,
                ServiceId = parameter.ServiceId,
                PackageId = parameter.PackageId,
                IsGift = GiftInfo != null
            };
        }

        protected override Task<VasDetailsInfo> GetVasDetailsInfo(VasRequestData requestData, string category,
            DataStrategy dataStrategy, GiftInfo giftInfo)
        {
            // The gift info is passed alongside the request, which already carries IsGift.
            return VasesService.GetVasById(requestData, category, this, giftInfo, dataStrategy);
        }
    }
}
