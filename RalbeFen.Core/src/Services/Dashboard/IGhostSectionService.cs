/*
 * Asynchronously builds the dashboard ghost section as a list of dashboard items for the given
 * view model and analytics view name.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface IGhostSectionService
    {
        Task<IList<IDashboardItem>> GetGhostCollectionViewModel(BaseViewModel actualViewModel, string analyticsViewName);
    }
}
