/*
 * Holds data for an operation button and runs no logic of its own. Title is fixed, Name and
 * Command can be replaced, and the other values are init-only.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsButtonItem : IVasDetailsOperationItem
{
    public string Title { get; }
    public string Name { get; set; }
    public string ConfirmationMessage { get; init; }
    public IMvxAsyncCommand Command { get; set; }
    
    public bool IsQuickLogin { get; init; }
    
    public VasDetailsButtonItem(string title)
    {
        Title = title;
    }
}
