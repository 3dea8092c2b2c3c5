/*
 * Builds the dashboard's ghost collection view model from a list of remote ghosts. Each ghost
 * becomes an item view model whose class depends on the runtime type of its config: price configs
 * get a price item, and every other case gets a full-clickable item. If the list yields no items,
 * one default full-clickable item is added instead. Its wording is chosen by ghost type, and its
 * command comes from the fallback action descriptor. All view models are built and prepared
 * through the MvvmCross IoC provider. Each receives an args object carrying the analytics view
 * name, default texts and select command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public class DashboardGhostItemFactory : IDashboardGhostItemFactory
    {
        private readonly IActionCommandFactory _actionCommandFactory;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public DashboardGhostItemFactory(IActionCommandFactory actionCommandFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _actionCommandFactory = actionCommandFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// The ghosts list must not be null, since Select is called on it directly. The ghostType
        /// argument is used only for the fallback item. For example, with an empty list and
        /// GhostType.Mobile, the result holds one item titled with the new-sub wording.
        /// </summary>
        public GhostCollectionViewModel CreateGhostCollectionItemForGhosts(GhostType ghostType, IList<Ghost> ghosts, ActionDescriptor defaultActionDescriptor, string parentAnalyticsViewName)
        {
            List<IGhostItemViewModel> ghostItemViewModels = ghosts.Select(ghost => CreateBaseGhostItemViewModel(ghost, parentAnalyticsViewName)).ToList();


            // Without this fallback the collection would be empty whenever no remote ghosts
            // arrive.
            if (!ghostItemViewModels.Any())
            {
                ghostItemViewModels.Add(CreateDefaultGhostItemFullClickableViewModel(ghostType, defaultActionDescriptor, parentAnalyticsViewName));
            }

            return _mvxIoCProvider.ConstructAndPrepareViewModel<GhostCollectionViewModel, DashboardGhostCollectionArgs>(
                new DashboardGhostCollectionArgs(ghostItemViewModels, parentAnalyticsViewName));
        }

        private IGhostItemViewModel CreateBaseGhostItemViewModel(Ghost ghost, string analyticsViewName)
        {
            IGhostItemViewModel ghostItemViewModel;
            // Type patterns never match null, so a ghost with a null config also reaches the
            // default branch. PrepareGhostArgsForRemoteGhost then leaves its config and default
            // texts null.
            switch (ghost.Config.GhostConfig)
            {
                case GhostConfig _:
                {
                    // The generic argument must match the case, because
                    // PrepareGhostArgsForRemoteGhost casts the config to it.
                    ghostItemViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(
                        PrepareGhostArgsForRemoteGhost<GhostConfig>(ghost, analyticsViewName));
                    break;
                }
                case GhostWithPriceConfig _:
                {
                    ghostItemViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<GhostItemWithPriceViewModel, DashboardGhostArgs<GhostWithPriceConfig>>(
                        PrepareGhostArgsForRemoteGhost<GhostWithPriceConfig>(ghost, analyticsViewName));
                    break;
                }
                default:
                {
                    ghostItemViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(
                        PrepareGhostArgsForRemoteGhost<GhostConfig>(ghost, analyticsViewName));
                    break;
                }
            }
            return  ghostItemViewModel;
        }

        /// <summary>
        /// The fallback item has no config and no analytics info. Its texts come only from
        /// ghostType, and its command comes from the descriptor. A ghost type without wording makes
        /// this throw ArgumentException.
        /// </summary>
        private GhostItemFullClickableViewModel CreateDefaultGhostItemFullClickableViewModel(GhostType ghostType, ActionDescriptor defaultActionDescriptor, string analyticsViewName)
        {
            (string title, string description) = GetDefaultTitleAndOptionallyDescriptionForGhostType(ghostType);
            
            var ghostItemFullClickableViewModel = new DashboardGhostArgs<GhostConfig>(analyticsViewName)
            {
                DefaultTitle = title,
                DefaultDescription = description,
                SelectCommand = _actionCommandFactory.CreateGhostActionCommand(defaultActionDescriptor),
            };
            return _mvxIoCProvider.ConstructAndPrepareViewModel<GhostItemFullClickableViewModel, DashboardGhostArgs<GhostConfig>>(ghostItemFullClickableViewModel);
        }

        /// <summary>
        /// Default texts are taken from the config's own GhostType, not from the collection's ghost
        /// type. The select command is built from the whole ghost, while analytics info keeps just
        /// its Uuid and Code.
        /// </summary>
        private DashboardGhostArgs<TGhostConfig> PrepareGhostArgsForRemoteGhost<TGhostConfig>(Ghost ghost, string parentAnalyticsName) where TGhostConfig : BaseGhostConfig
        {
            GhostAnalyticsInfo ghostAnalyticsInfo = new GhostAnalyticsInfo
            {
                GhostUuid = ghost.Uuid,
                Code = ghost.Code
            };
            (string title, string description) = ghost.Config.GhostConfig == null
                ? (null, null)
                : GetDefaultTitleAndOptionallyDescriptionForGhostType(ghost.Config.GhostConfig.GhostType);
            
            return new DashboardGhostArgs<TGhostConfig>(parentAnalyticsName)
            {
                GhostConfig = (TGhostConfig) ghost.Config.GhostConfig,
                GhostAnalyticsInfo = ghostAnalyticsInfo,
                DefaultTitle = title,
                DefaultDescription = description,
                TargetBusinessId = ghost.TargetBusinessId,
                SelectCommand = _actionCommandFactory.CreateGhostActionCommand(ghost),
            };
        }

        /// <summary>
        /// Several ghost types share one wording. Most cases return only a title and a null
        /// description. For example, QuickInternetMobilePrepaid yields a title and a description,
        /// while Prepaid yields just the internet-mobile title.
        /// </summary>
        private static (string title, string description) GetDefaultTitleAndOptionallyDescriptionForGhostType(GhostType ghostType)
        {
            switch (ghostType)
            {
                case GhostType.PostpaidProduct:
                case GhostType.QuickPostpaidProduct:
                case GhostType.InternetMobilePrepaid:
                {
                    return (Wording.PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE, null);
                }
                case GhostType.MinutesPrepaid:
                {
                    return (Wording.PAGE_GHOST_MINUTES_TAB_VALUE, null);
                }
                case GhostType.SmsPrepaid:
                {
                    return (Wording.PAGE_GHOST_SMS_TAB_VALUE, null);
                }
                case GhostType.Devices:
                case GhostType.NonTelcoDevices:
                {
                    return (Wording.PAGE_GHOST_DEVICES_TAB_VALUE, null);
                }
                case GhostType.NonTelcoAdditives:
                {
                    return (Wording.PAGE_GHOST_NON_TELCO_ADDITIVES_TAB_VALUE, null);
                }
                case GhostType.VasContractAndApplications:
                {
                    return (Wording.PAGE_GHOST_VAS_CONTRACT_AND_APPLICATION_TAB_VALUE, null);
                }
                case GhostType.QuickInternetMobilePrepaid:
                {
                    return (Wording.PAGE_GHOST_BIG_INTERNET_MOBILE_TITLE, Wording.PAGE_GHOST_BIG_INTERNET_MOBILE_DESCRIPTION);
                }
                case GhostType.Stationary:
                {
                    return (Wording.PAGE_DASHBOARD_GHOST_STATIONARY_WITH_PRODUCTS_TITLE, Wording.PAGE_DASHBOARD_GHOST_STATIONARY_WITH_PRODUCTS_DESCRIPTION);
                }
                case GhostType.FixInternet:
                case GhostType.StationaryPhone:
                case GhostType.TvProduct:
                {
                    return (Wording.PAGE_DASHBOARD_GHOST_STATIONARY_WITH_PRODUCTS_TITLE, null);
                }
                case GhostType.Mobile:
                {
                    return (Wording.PAGE_GHOST_DETAIL_NEW_SUB_TITLE, Wording.PAGE_GHOST_DETAIL_NEW_SUB_VALUE);
                }
                case GhostType.Prepaid:
                case GhostType.QuickPrepaid:
                {
                    return (Wording.PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE, null);
                }
                default:
                {
                    // Any ghost type not listed above ends here. The exception passes up through
                    // both callers to CreateGhostCollectionItemForGhosts.
                    throw new ArgumentException($"No default wording for {ghostType} GhostType");
                }
            }
        }
    }
}
