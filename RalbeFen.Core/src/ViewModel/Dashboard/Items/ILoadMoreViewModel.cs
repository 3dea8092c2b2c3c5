/*
 * Asks a view model to load further items, answering with a bool.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface ILoadMoreViewModel
    {
        Task<bool> LoadMoreItems();
    }
}
