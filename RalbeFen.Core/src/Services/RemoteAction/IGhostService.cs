using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.RemoteAction
{
    /// <summary>
    /// Contract for fetching remote ghost tiles.
    /// </summary>
    public interface IGhostService
    {
        Task<Ghost> TryGetGhostByUuid(BaseViewModel viewModel, string uuidGhost, GhostType type);
        /// <summary>
        /// Returns an empty list rather than null when no ghosts are found.
        /// </summary>
        Task<IList<Ghost>> GetRemoteGhostsByTypeOrEmpty(GhostType type, BaseViewModel viewModel);
        Task<Ghost> GetGhost(GhostType type, BaseViewModel viewModel, string businessId);
        /// <summary>
        /// The config of the remote ghost for the type and business id; an empty config when there
        /// is none.
        /// </summary>
        Task<GhostConfig> TryGetGhostConfigOrEmpty(GhostType type, BaseViewModel viewModel, string businessId);
        Task<string> TryCreateRetentionButtonText(Product product, BaseViewModel viewModel);
        /// <summary>
        /// Returns an empty dictionary when no custom retention periods exist.
        /// </summary>
        Task<Dictionary<GhostType, int>> TryGetCustomRetentionPeriodForGhostTypesOrEmpty(BaseViewModel viewModel);
        Task<IList<Ghost>> GetGhostFromPromotion(BaseViewModel viewModel);
    }
}
