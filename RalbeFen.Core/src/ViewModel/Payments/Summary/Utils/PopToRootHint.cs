/*
 * Presentation hint that names a root view model type and carries no bundle; the generic subclass
 * sets RootViewModel from its BaseViewModel type argument.
 */
using System;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Summary.Utils
{
    public class PopToRootHint : MvxPresentationHint
    {
        public Type RootViewModel { get; set; }

        public PopToRootHint() : base((MvxBundle)null)
        {
        }
    }
    public class PopToRootHint<T> : PopToRootHint where T: BaseViewModel
    {
        public PopToRootHint()
        {
            RootViewModel = typeof(T);
        }
    }
}
