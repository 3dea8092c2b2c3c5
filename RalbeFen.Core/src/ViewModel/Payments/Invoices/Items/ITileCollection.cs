/*
 * Tile collection identified by a read-only title.
 */
namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public interface ITileCollection
    {
        string Title { get; }
    }
}
