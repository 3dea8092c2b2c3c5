/*
 * Empty marker interface with no declared members to implement.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items
{
    public interface IVasSearchItem
    {
    }
}
