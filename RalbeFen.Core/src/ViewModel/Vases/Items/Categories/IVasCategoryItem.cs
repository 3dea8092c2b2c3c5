/*
 * Empty marker interface; implementing types take on no members.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.Categories
{
    public interface IVasCategoryItem
    {
    }
}
