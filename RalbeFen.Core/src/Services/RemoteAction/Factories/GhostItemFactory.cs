/*
 * Builds the dashboard's ghost item view models and wraps them in a GhostCollectionViewModel. Each
 * remote Ghost becomes a view model chosen by the runtime type of its config. If the list yields
 * nothing and the ghost type allows it, one fallback item built from a default action descriptor
 * is appended. Every view model is constructed through the IoC provider from a DashboardGhostArgs,
 * with default title and description taken from one of two wording tables picked by
 * IUserService.IsUserIndividual. Each item's select command comes from IActionCommandFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    public class GhostItemFactory : IGhostItemFactory
    {
        /// <summary>
        /// Supplies the select command for every item, remote or fallback.
        /// </summary>
        private readonly IActionCommandFactory _actionCommandFactory;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        /// <summary>
        /// Read on every wording lookup, so the user kind at call time decides the texts.
        /// </summary>
        private readonly IUserService _userService;

        public GhostItemFactory(
            IActionCommandFactory actionCommandFactory,
            IMvxIoCProvider mvxIoCProvider,
            IUserService userService)
        {
            _actionCommandFactory = actionCommandFactory;
            _mvxIoCProvider = mvxIoCProvider;
            _userService = userService;
        }

        /// <summary>
        /// ghostType only governs the fallback item. Remote ghosts are mapped by their own config
        /// and are never checked against it.
        /// </summary>
        public GhostCollectionViewModel CreateGhostItemCollection(
            GhostType ghostType,
            IList<Model.RemoteAction.Ghost> ghosts,
            ActionDescriptor defaultActionDescriptor,
            string parentAnalyticsViewName)
        {
            // ToList makes a new list, so the fallback can be added without touching the list that
            // CreateGhostItemViewModels returned.
            var ghostViewModels = CreateGhostItemViewModels(ghosts, parentAnalyticsViewName).ToList();
            // Example: an empty ghost list with Prepaid gives a collection of one fallback item,
            // and the same empty list with VasPostpaid gives an empty collection. A list of two
            // ghosts gives two items and no fallback.
            if (CanCreateDefaultGhostForType(ghostType) && ghostViewModels.Any() == false)
            {
                ghostViewModels.Add(CreateDefaultGhostItemFullClickableViewModel(ghostType, defaultActionDescriptor, parentAnalyticsViewName));
            }

            // The collection args get the finished list, including any fallback, plus the parent
            // analytics view name.
            return _mvxIoCProvider.ConstructAndPrepareViewModel<GhostCollectionViewModel, DashboardGhostCollectionArgs>(
                new DashboardGhostCollectionArgs(ghostViewModels, parentAnalyticsViewName));
        }

        /// <summary>
        /// A null ghosts list throws from Select, and an empty one gives an empty list. ToList
        /// converts every element before returning, so all view models are built at once.
        /// </summary>
        public IList<IGhostItemViewModel> CreateGhostItemViewModels(IList<Model.RemoteAction.Ghost> ghosts, string parentAnalyticsViewName)
        {
            return ghosts.Select(ghost => CreateBaseGhostItemViewModel(ghost, parentAnalyticsViewName)).ToList();
        }

        private IGhostItemViewModel CreateBaseGhostItemViewModel(Model.RemoteAction.Ghost ghost, string analyticsViewName)
        {
            // The config's runtime type picks both the view model class and the args type, and
            // GhostWithPriceConfig gets the price variant.
            switch (ghost.Config.GhostConfig)
            {
                case GhostConfig _:
                    return _mvxIoCProvider
                        .ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(
                            this.PrepareGhostArgsForRemoteGhost<GhostConfig>(ghost, analyticsViewName));
                case GhostWithPriceConfig _:
                    return _mvxIoCProvider
                        .ConstructAndPrepareViewModel<GhostItemWithPriceViewModel, DashboardGhostArgs<GhostWithPriceConfig>>(
                            this.PrepareGhostArgsForRemoteGhost<GhostWithPriceConfig>(ghost, analyticsViewName));
                // A null config, or any config type not matched above, goes down the same
                // GhostConfig path as the first case. A null config passes the cast as a null
                // GhostConfig.
                default:
                    return _mvxIoCProvider
                        .ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(
                            this.PrepareGhostArgsForRemoteGhost<GhostConfig>(ghost, analyticsViewName));
            }
        }

        /// <summary>
        /// Builds the fallback item, which has no GhostConfig, analytics info or target business
        /// id. It carries only the default texts and a command built from the caller's default
        /// action descriptor.
        /// </summary>
        private GhostItemFullClickableViewModel CreateDefaultGhostItemFullClickableViewModel(
            GhostType ghostType,
            ActionDescriptor defaultActionDescriptor,
            string analyticsViewName)
        {
            // Reached only from CreateGhostItemCollection after CanCreateDefaultGhostForType, so
            // VasPostpaid never gets here. Any type missing from the wording tables throws
            // ArgumentException.
            var (title, description) = GetUserTypeBasedDefaultTitleAndDescription(ghostType);
            var args = new DashboardGhostArgs<GhostConfig>(analyticsViewName)
            {
                DefaultTitle = title,
                DefaultDescription = description,
                SelectCommand = _actionCommandFactory.CreateGhostActionCommand(defaultActionDescriptor, null)
            };

            return _mvxIoCProvider.ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(args);
        }

        /// <summary>
        /// Shared by both remote branches. For the cast below to succeed, TGhostConfig must match
        /// the config's runtime type as chosen in CreateBaseGhostItemViewModel.
        /// </summary>
        private DashboardGhostArgs<TGhostConfig> PrepareGhostArgsForRemoteGhost<TGhostConfig>(
            Model.RemoteAction.Ghost ghost,
            string parentAnalyticsName)
            where TGhostConfig : BaseGhostConfig
        {
            // Analytics identify the item by the ghost's Uuid and Code.
            var ghostAnalyticsInfo = new GhostAnalyticsInfo
            {
                GhostUuid = ghost.Uuid,
                Code = ghost.Code
            };

            // Reads GhostType from the config, so a ghost with a null config gets no default
            // wording. A type with no default wording throws ArgumentException
            // even if the remote config has its own texts.
            var (title, description) = ghost.Config.GhostConfig == null
                ? (null, null)
                : GetUserTypeBasedDefaultTitleAndDescription(ghost.Config.GhostConfig.GhostType);
            // The default texts travel in the args next to the remote config, so both are
            // available to the view model. Unlike the fallback item, the command is built from the
            // whole ghost rather than from a descriptor.
            return new DashboardGhostArgs<TGhostConfig>(parentAnalyticsName)
            {
                GhostConfig = (TGhostConfig)ghost.Config.GhostConfig,
                GhostAnalyticsInfo = ghostAnalyticsInfo,
                DefaultTitle = title,
                DefaultDescription = description,
                TargetBusinessId = ghost.TargetBusinessId,
                SelectCommand = _actionCommandFactory.CreateGhostActionCommand(ghost)
            };
        }

        /// <summary>
        /// VasPostpaid is the only type that never gets a fallback item, and its wording entries
        /// are (null, null) in both tables.
        /// </summary>
        private static bool CanCreateDefaultGhostForType(GhostType ghostType)
        {
            return ghostType != GhostType.VasPostpaid;
        }

        /// <summary>
        /// Example: for QuickInternetMobilePrepaid, an individual user gets the big internet mobile
        /// title and description. A business user gets no title and the shared
        /// quick-and-add-internet description.
        /// </summary>
        private (string title, string description) GetUserTypeBasedDefaultTitleAndDescription(GhostType ghostType)
        {
            // Any user not marked individual takes the business table.
            if (_userService.IsUserIndividual == false)
            {
                return GetTitleAndDescriptionForBusinessUser(ghostType);
            }
            else
            {
                return GetTitleAndDescriptionForIndividualUser(ghostType);
            }
        }

        /// <summary>
        /// Wording for individual customers.
        /// </summary>
        private static (string title, string description) GetTitleAndDescriptionForIndividualUser(GhostType ghostType)
        {
            switch (ghostType)
            {
                case GhostType.VasPostpaid:
                    return (null, null);
                case GhostType.PostpaidProduct:
                    return (Wording.GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_B2C);
                case GhostType.QuickPostpaidProduct:
                    return (Wording.GHOST_DEFAULT_TITLE_QUICK_POSTPAID_PRODUCT_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_QUICK_POSTPAID_PRODUCT_B2C);
                case GhostType.Prepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.QuickPrepaid:
                    // QuickPrepaid and VasContractAndApplications use a page tab value as the
                    // title and have a null description, in this table and the business one alike.
                    return (Wording.PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE, null);
                case GhostType.InternetMobilePrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.MinutesPrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.SmsPrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.Devices:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2C);
                case GhostType.NonTelcoDevices:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2C);
                case GhostType.NonTelcoAdditives:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2C);
                case GhostType.VasContractAndApplications:
                    return (Wording.PAGE_GHOST_VAS_CONTRACT_AND_APPLICATION_TAB_VALUE, null);
                case GhostType.QuickInternetMobilePrepaid:
                    return (Wording.PAGE_GHOST_BIG_INTERNET_MOBILE_TITLE, Wording.PAGE_GHOST_BIG_INTERNET_MOBILE_DESCRIPTION);
                case GhostType.AddInternetPrepaid:
                    // AddInternetPrepaid has a description but a null title in both tables.
                    return (null, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID_QUICK_AND_ADD_INTERNET);
                case GhostType.Stationary:
                    return (Wording.GHOST_DEFAULT_TITLE_STATIONARY_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2C);
                case GhostType.FixInternet:
                    return (Wording.GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2C);
                case GhostType.StationaryPhone:
                    return (Wording.GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2C);
                case GhostType.TvProduct:
                    return (Wording.GHOST_DEFAULT_TITLE_TV_PRODUCT_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_TV_PRODUCT_B2C);
                case GhostType.Mobile:
                    return (Wording.GHOST_DEFAULT_TITLE_MOBILE_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_MOBILE_B2C);
                // Any GhostType value not listed throws here, for fallback items and for remote
                // ghosts with a non-null config alike.
                default:
                    throw new ArgumentException($"No default wording for {ghostType} GhostType");
            }
        }

        /// <summary>
        /// Wording for business customers. TvProduct has no business wording and takes the TV one.
        /// </summary>
        private static (string title, string description) GetTitleAndDescriptionForBusinessUser(GhostType ghostType)
        {
            // Covers the same nineteen types as the individual table, so a given type throws for
            // both user kinds or for neither. The entries differ only where B2B texts exist and
            // for QuickInternetMobilePrepaid.
            switch (ghostType)
            {
                case GhostType.VasPostpaid:
                    return (null, null);
                case GhostType.PostpaidProduct:
                    return (
                        Wording.GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_AND_QUICK_B2B,
                        Wording.GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_AND_QUICK_B2B);
                case GhostType.QuickPostpaidProduct:
                    return (
                        Wording.GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_AND_QUICK_B2B,
                        Wording.GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_AND_QUICK_B2B);
                case GhostType.QuickPrepaid:
                    return (Wording.PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE, null);
                case GhostType.Prepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.InternetMobilePrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.MinutesPrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.SmsPrepaid:
                    return (Wording.GHOST_DEFAULT_TITLE_PREPAID, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID);
                case GhostType.QuickInternetMobilePrepaid:
                    return (null, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID_QUICK_AND_ADD_INTERNET);
                case GhostType.AddInternetPrepaid:
                    return (null, Wording.GHOST_DEFAULT_DESCRIPTION_PREPAID_QUICK_AND_ADD_INTERNET);
                case GhostType.Devices:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2B);
                case GhostType.NonTelcoDevices:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2B);
                case GhostType.NonTelcoAdditives:
                    return (Wording.GHOST_DEFAULT_TITLE_DEVICES, Wording.GHOST_DEFAULT_DESCRIPTION_DEVICES_B2B);
                case GhostType.VasContractAndApplications:
                    return (Wording.PAGE_GHOST_VAS_CONTRACT_AND_APPLICATION_TAB_VALUE, null);
                case GhostType.Stationary:
                    return (Wording.GHOST_DEFAULT_TITLE_STATIONARY_B2B, Wording.GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2B);
                case GhostType.FixInternet:
                    return (Wording.GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2B, Wording.GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2B);
                case GhostType.StationaryPhone:
                    return (Wording.GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2B, Wording.GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2B);
                case GhostType.TvProduct:
                    return (Wording.GHOST_DEFAULT_TITLE_TV_PRODUCT_B2C, Wording.GHOST_DEFAULT_DESCRIPTION_TV_PRODUCT_B2C);
                case GhostType.Mobile:
                    return (Wording.GHOST_DEFAULT_TITLE_MOBILE_B2B, Wording.GHOST_DEFAULT_DESCRIPTION_MOBILE_B2B);
                default:
                    throw new ArgumentException($"No default wording for {ghostType} GhostType");
            }
        }
    }
}
