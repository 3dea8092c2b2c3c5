/*
 * Tries to build not-accepted contract content either as a list of dashboard items or as one tab
 * item. Each result comes wrapped in Attempt rather than returned bare.
 */
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface INotAcceptedContractService
    {
        Task<Attempt<IList<IDashboardItem>>> TryGetNotAcceptedContractCollection(BaseViewModel actualViewModel);
        Task<Attempt<ITabItemViewModel>> TryGetNotAcceptedContractCollectionForTab(BaseViewModel actualViewModel);
    }
}
