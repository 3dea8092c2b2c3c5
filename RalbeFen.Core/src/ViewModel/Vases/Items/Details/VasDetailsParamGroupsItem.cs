/*
 * Groups several parameter rows under one VasParameter and exposes the same edit, save and cancel
 * surface as a single row. Validity and internal errors are worked out from the child items each
 * time they are read. Cancel and change only toggle ShowEdit and restore no values. SaveCommand
 * has no default and must be assigned through its public setter.
 */
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsParamGroupsItem : MvxNotifyPropertyChanged, IVasDetailsParameterItem
{
    private bool _showEdit;
    
    public bool ShowEdit
    {
        get => _showEdit;
        set => SetProperty(ref _showEdit, value);
    }

    public bool IsMandatory { get; }

    public bool IsValid => IsDataValid();

    /// <summary>
    /// True as soon as one child reports an internal error message. The sequence is enumerated
    /// again on every read.
    /// </summary>
    public bool HasInternalErrorMessage => Parameters.Any(parameter => parameter.HasInternalErrorMessage);

    public string Placeholder { get; }

    public string FirstButtonText { get; }

    public string SecondButtonText { get; }

    public string ChangeButtonText { get; }

    public VasParameter Parameter { get; }

    public IMvxAsyncCommand SaveCommand { get; set; }

    public IMvxCommand CancelCommand { get; }

    public IMvxCommand ChangeCommand { get; }
    
    public IEnumerable<IVasDetailsParameterItem> Parameters { get; }

    public VasDetailsParamGroupsItem(VasParameter parameter, IEnumerable<IVasDetailsParameterItem> parameters)
    {
        Parameter = parameter;
        Parameters = parameters;
        // A null IsMandatory counts as false.
        IsMandatory = parameter.IsMandatory.GetValueOrDefault();
        Placeholder = parameter.Comment;
        // Uses the parameter's own action text when it is non-empty, otherwise the generic save
        // wording.
        FirstButtonText = !string.IsNullOrEmpty(parameter.ButtonActionText)
                ? parameter.ButtonActionText
                : Wording.SAVE;
        SecondButtonText = Wording.CANCEL;
        ChangeButtonText = Wording.CHANGE_UPPER;
        // Cancel does the same as change: it flips edit mode and leaves child values as they are.
        CancelCommand = new MvxCommand(() => ShowEdit = !_showEdit);
        ChangeCommand = new MvxCommand(() => ShowEdit = !_showEdit);
    }
    
    private bool IsDataValid()
    {
        // The group counts as valid when at least one child is valid, not all of them. An empty
        // group is never valid.
        return Parameters.Any(parameterItem => parameterItem.IsValid);
    }
}
