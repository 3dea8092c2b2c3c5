/*
 * Empty marker interface; implementers gain no required members from it.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages
{
    public interface IVasPackageItem
    {
    }
}
