/*
 * Shared base for an editable text row on a details screen. It holds the error text, placeholder,
 * button captions and save, cancel and change commands, while each subclass supplies ShowEdit,
 * Value and KeyboardType and builds its own save and cancel behaviour. ChangeCommand only flips
 * ShowEdit, and subclasses raise UpdateControls through OnUpdateControls. Most setters are
 * protected and go through SetProperty; only SaveCommand can be replaced from outside.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public abstract class BaseVasDetailsEditTextItem : _base.BaseItem, IVasDetailsItem
{
    private string _errorText;
    private string _firstButtonText;
    private string _placeholder;
    private bool _hideCancelButton;
    private IMvxAsyncCommand _saveCommand;
    private IMvxCommand _cancelCommand;

    public event EventHandler<VasChangeArgs> UpdateControls;

    /// <summary>
    /// Abstract so each subclass can react when editing opens or closes. ChangeCommand toggles it
    /// through virtual dispatch.
    /// </summary>
    public abstract bool ShowEdit { get; protected set; }

    public abstract string Value { get; set; }

    public abstract KeyboardType KeyboardType { get; }

    public string ErrorText
    {
        get => _errorText;
        protected set => SetProperty(ref _errorText, value);
    }

    public string FirstButtonText
    {
        get => _firstButtonText;
        protected set => SetProperty(ref _firstButtonText, value);
    }

    public string SecondButtonText { get; }

    public string ChangeButtonText { get; }

    public IMvxAsyncCommand SaveCommand
    {
        get => _saveCommand;
        set => SetProperty(ref _saveCommand, value);
    }

    public IMvxCommand CancelCommand
    {
        get => _cancelCommand;
        protected set => SetProperty(ref _cancelCommand, value);
    }

    public string Placeholder
    {
        get => _placeholder;
        protected set => SetProperty(ref _placeholder, value);
    }

    public bool HideCancelButton
    {
        get => _hideCancelButton;
        protected set => SetProperty(ref _hideCancelButton, value);
    }

    public IMvxCommand ChangeCommand { get; }

    protected BaseVasDetailsEditTextItem()
    {
        SecondButtonText = Wording.CANCEL;
        ChangeButtonText = Wording.CHANGE_UPPER;
        // The lambda reads ShowEdit when it runs, so it uses the subclass override even though it
        // is created in the base constructor.
        ChangeCommand = new MvxCommand(() => ShowEdit = !ShowEdit);
    }

    /// <summary>
    /// The event is raised only from here, so subclasses signal changes by calling this method.
    /// </summary>
    protected virtual void OnUpdateControls(VasChangeArgs e)
    {
        UpdateControls?.Invoke(this, e);
    }
}
