/*
 * A VAS details item for an operation: name, confirmation message and an async command callers may
 * replace.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public interface IVasDetailsOperationItem : IVasDetailsItem
    {
        string Name { get; }
        string ConfirmationMessage { get; }
        IMvxAsyncCommand Command { get; set; }
    }
}
