/*
 * Builds ghost item view models for a list of services, wrapped in an Attempt; businessId defaults
 * to an empty string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface IVasGhostService
    {
        Task<Attempt<IList<IGhostItemViewModel>>> TryGetVasGhosts(BaseViewModel viewModel, IList<Service> services, string businessId = "");
    }
}
