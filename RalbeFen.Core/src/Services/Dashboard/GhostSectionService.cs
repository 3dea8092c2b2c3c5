/*
 * Builds the dashboard ghost section as a single collection item for the active user. The ghost
 * type converted from the user drives both awaited calls: the remote ghost lookup and the default
 * action descriptor. The factory then combines their results with the analytics view name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Dashboard.Converters;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.Dashboard
{
    public class GhostSectionService : IGhostSectionService
    {
        private readonly IGhostItemFactory _ghostItemFactory;
        private readonly IGhostService _ghostService;
        private readonly IDashboardGhostTypeConverter _dashboardGhostTypeConverter;
        private readonly IDefaultGhostActionDescriptorProvider _defaultGhostActionDescriptorProvider;
        private readonly IUserService _userService;

        public GhostSectionService(IGhostItemFactory ghostItemFactory, IGhostService ghostService, IDashboardGhostTypeConverter dashboardGhostTypeConverter, IDefaultGhostActionDescriptorProvider defaultGhostActionDescriptorProvider, IUserService userService)
        {
            _ghostItemFactory = ghostItemFactory;
            _ghostService = ghostService;
            _dashboardGhostTypeConverter = dashboardGhostTypeConverter;
            _defaultGhostActionDescriptorProvider = defaultGhostActionDescriptorProvider;
            _userService = userService;
        }

        /// <summary>
        /// The two service calls are awaited one after the other, not in parallel. The result is
        /// always a new list holding exactly one item.
        /// </summary>
        public async Task<IList<IDashboardItem>> GetGhostCollectionViewModel(BaseViewModel actualViewModel, string analyticsViewName)
        {
            GhostType ghostType = _dashboardGhostTypeConverter.ConvertActiveProductDashboardToGhostType(_userService.ActiveUser);

            IList<Ghost> ghosts = await _ghostService.GetRemoteGhostsByTypeOrEmpty(ghostType, actualViewModel);
            ActionDescriptor actionDescriptor = await _defaultGhostActionDescriptorProvider.GetDefaultActionDescriptorForUserType(ghostType);

            IDashboardItem viewModel = _ghostItemFactory.CreateGhostItemCollection(ghostType, ghosts, actionDescriptor, analyticsViewName);

            return new List<IDashboardItem>
                   {
                       viewModel
                   };
        }
    }
}
