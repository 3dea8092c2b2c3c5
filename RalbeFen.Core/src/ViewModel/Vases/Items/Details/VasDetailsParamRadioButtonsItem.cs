/*
 * Radio-button row for a parameter. It picks the selected option, keeps the chosen value in step
 * with the underlying VasParameter, and relays option changes to its own listeners. The
 * constructor picks a layout from the status: Unknown or Pending leads to the active layout, which
 * narrows options to the selected one and opens edit mode, and any other status uses the inactive
 * layout. Each option gets the full option list and is subscribed to UpdateValue, so choosing an
 * option flows through Value into the parameter, SaveCommand's can-execute state and
 * UpdateControls. IsChanged compares against the value selected at construction.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsParamRadioButtonsItem : MvxNotifyPropertyChanged, IVasDetailsParameterItem
{
    /// <summary>
    /// Value selected when the row was built. It is the baseline for IsChanged and must be set
    /// before Value is first assigned.
    /// </summary>
    private readonly string _tmpValue;
    private string _value;
    private bool _showEdit;
    private bool _hideCancelButton;
    /// <summary>
    /// Decides whether a new value goes to the parameter itself or to its original service
    /// parameter.
    /// </summary>
    private readonly bool _isTechnicial;

    public bool ShowEdit
    {
        get => _showEdit;
        private set => SetProperty(ref _showEdit, value);
    }

    public bool HideCancelButton
    {
        get => _hideCancelButton;
        private set => SetProperty(ref _hideCancelButton, value);
    }

    public bool IsMandatory { get; }

    public bool IsValid => IsDataValid();

    public bool HasInternalErrorMessage => false;

    public bool IsChanged { get; set; }

    public string Text { get; }

    public string Placeholder { get; }

    public string Description { get; }
    
    public string Value{ get => _value;
        set => SetValueAndRaiseExecute(value, _isTechnicial); }

    public string FirstButtonText { get; }

    public string SecondButtonText { get; private set; }

    public string ChangeButtonText { get; }

    public VasParameter Parameter { get; }
    
    public VasParameter CancelButtonParameter { get; }

    public IList<VasParamRadioButtonItem> Options { get; private set; }

    public IMvxAsyncCommand SaveCommand { get; set; }

    public IMvxCommand CancelCommand { get; set; }

    public IMvxCommand ChangeCommand { get; }

    public event EventHandler<VasChangeArgs> UpdateControls;

    public VasDetailsParamRadioButtonsItem(
        VasParameter parameter,
        IList<VasParamRadioButtonItem> options,
        VasParameter additionalParameter = null,
        StatusType status = StatusType.Deactive,
        bool isTechnicial = false,
        bool isOnlyOne = false)
    {
        // The additional parameter, when given, becomes the one edited and validated, while the
        // primary parameter stays available as CancelButtonParameter.
        Parameter = additionalParameter ?? parameter;
        CancelButtonParameter = parameter;
        _isTechnicial = isTechnicial;
        IsMandatory = Parameter.IsMandatory.GetValueOrDefault();
        Placeholder = IsMandatory
            ? Parameter.Comment
            : Parameter.Comment + " " + Wording.PAGE_VASES_IS_MANDATORY;
        Description = Parameter.Description;

        // Unknown and Pending use the active layout. Every other status, including the default
        // Deactive, uses the inactive layout.
        if (status == StatusType.Unknown ||
            status == StatusType.Pending)
        {
            SetActiveParams(status, options, isOnlyOne);
        }
        else
        {
            SetInactiveParams(options, isOnlyOne);
        }

        // Order of preference: the parameter's action text, then its comment, then the generic
        // save wording. For example, an empty action text with comment "Plan" gives "Plan".
        FirstButtonText = !string.IsNullOrEmpty(Parameter.ButtonActionText)
            ? Parameter.ButtonActionText
            : !string.IsNullOrEmpty(Parameter.Comment)
                ? Parameter.Comment
                : Wording.SAVE;
        ChangeButtonText = Wording.CHANGE_UPPER;

        var value = string.Empty;
        foreach (var itemOption in options)
        {
            itemOption.AllRadioButtons = options;
            // If several options have Status set, the last one in the list wins for both Text and
            // the starting value. If none does, the value stays empty and Text stays null.
            if (itemOption.Status)
            {
                Text = itemOption.Text;
                value = itemOption.Value;
            }

            // Each option's change event goes through UpdateValue, so the row's Value follows
            // whichever option raised it.
            itemOption.UpdateControls += UpdateValue;
        }

        // Assigned before Value, because the Value setter compares against _tmpValue and would
        // fail on a null baseline.
        _tmpValue = value;
        Value = value;
        ChangeCommand = new MvxCommand(() => ShowEdit = !_showEdit);
    }
    
    private void SetActiveParams(StatusType status, IList<VasParamRadioButtonItem> options, bool isOnlyOne)
    {
        var activeOption = options.FirstOrDefault(option => option.Status);

        if (activeOption == null && status != StatusType.Unknown &&
            status != StatusType.Pending)
        {
            SetInactiveParams(options, isOnlyOne);
            return;
        }

        // With a selected option only that one is shown. Without one, all options are offered.
        // CancelCommand is not assigned on this path.
        Options = activeOption != null
            ? new List<VasParamRadioButtonItem> { activeOption }
            : options;
        HideCancelButton = false;
        ShowEdit = true;
        SecondButtonText = Wording.PAGE_VAS_DETAILS_EXTEND;
    }

    private void SetInactiveParams(IList<VasParamRadioButtonItem> options, bool isOnlyOne)
    {
        Options = options;
        // When there is only one option, the cancel button is hidden and edit mode starts open.
        HideCancelButton = isOnlyOne;
        ShowEdit = isOnlyOne;
        SecondButtonText = Wording.CANCEL;
        CancelCommand = new MvxCommand(() => ShowEdit = !_showEdit);
    }

    private void SetValueAndRaiseExecute(string value, bool isTechnicial, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        if(!SetProperty(ref _value, value, propertyName))
        {
            return;
        }

        // For example, a baseline of "A" and a new value of "B" sets IsChanged to true, and
        // switching back to "A" clears it.
        IsChanged = !_tmpValue.Equals(value);

        // Non-technical services write to the original service parameter when there is one; all
        // others write to the parameter itself.
        if (isTechnicial == false && Parameter.OriginalServiceParameter != null)
        {
            Parameter.OriginalServiceParameter.Value = value;
        }
        else
        {
            Parameter.Value = value;
        }

        // SaveCommand may still be unassigned during construction, hence the null-conditional
        // call.
        SaveCommand?.RaiseCanExecuteChanged();
        UpdateControls?.Invoke(this, new VasChangeArgs());
    }
    
    private void UpdateValue(object sender, VasChangeArgs e)
    {
        Value = e.ChangedValue;
        // Raised after the Value assignment even when that assignment changed nothing, so
        // listeners hear about every option event.
        UpdateControls?.Invoke(this, new VasChangeArgs());
    }

    private bool IsDataValid()
    {
        // Checks the current Options, which may hold only the selected option after the active
        // layout, and is false when no option is selected.
        return Options.Any(option => option.Status);
    }
}
