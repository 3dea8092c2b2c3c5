/*
 * Empty marker interface that declares nothing for its implementers.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public interface IVasDetailsItem
    {
    }
}
