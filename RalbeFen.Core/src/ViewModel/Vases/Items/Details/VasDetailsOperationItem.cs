/*
 * Holds a named operation row. Title, Name and the button caption are fixed at construction, while
 * ConfirmationMessage and Command stay settable.
 */
using RalbeFen.Core.Resources;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsOperationItem : IVasDetailsOperationItem
{
    public string Title { get; }

    public string Name { get; }
    
    public string ConfirmationMessage { get; set; }

    public string ButtonText { get; }

    public IMvxAsyncCommand Command { get; set; }

    public VasDetailsOperationItem(string title, string name)
    {
        Title = title;
        Name = name;
        ButtonText = Wording.PAGE_VASES_OPERATION_PARAM_BUTTON;
    }
}
