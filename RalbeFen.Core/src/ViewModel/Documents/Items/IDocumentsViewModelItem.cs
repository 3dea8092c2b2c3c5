/*
 * Empty marker interface; it declares no members for implementers.
 */
namespace RalbeFen.Core.ViewModel.Documents.Items
{
    public interface IDocumentsViewModelItem
    {
    }
}
