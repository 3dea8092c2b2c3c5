/*
 * Navigation arguments pairing a package item with a read-only flag. The flag defaults to false,
 * so a caller must pass true to get a read-only view.
 */
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasPackageDetailsArgs : IBaseArgs
    {
        public VasPackageItem VasPackageItem { get; }
        public bool IsReadOnly { get; }

        public VasPackageDetailsArgs(VasPackageItem vasPackageItem, bool isReadOnly = false)
        {
            VasPackageItem = vasPackageItem;
            IsReadOnly = isReadOnly;
        }
    }
}
