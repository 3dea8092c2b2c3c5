/*
 * Alert arguments holding two string lists, one of packages to add and one of packages to remove.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasPackageConfirmModificationArgs : BaseAlertArgs
    {
        public List<string> PackagesToAdd { get; }

        public List<string> PackagesToRemove { get; }

        /// <summary>
        /// Both list references are stored as passed, not copied, so the caller's later changes to
        /// them show through.
        /// </summary>
        public VasPackageConfirmModificationArgs(List<string> packagesToAdd, List<string> packagesToRemove)
        {
            PackagesToAdd = packagesToAdd;
            PackagesToRemove = packagesToRemove;
        }
    }
}
