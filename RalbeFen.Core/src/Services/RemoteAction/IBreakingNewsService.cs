/*
 * Tries to get a breaking news tile wrapped in an Attempt, and records a closed item by its Guid
 * id.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.BreakingNews;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface IBreakingNewsService
    {
        Task<Attempt<BreakingNewsTileViewModel>> TryGetBreakingNews(BaseViewModel viewModel);

        Task SaveClosedBreakingNews(Guid breakingNewsId);
    }
}
