/*
 * Editable email row. Opening edit mode remembers the current address so cancel can restore it.
 * Save checks the address with StringHelpers.IsValidEmail: on success it closes edit mode and
 * raises UpdateControls, and on failure it sets ErrorText and stays open. Changing Value clears
 * any error shown.
 */
using System.Runtime.CompilerServices;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross.Commands;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public sealed class VasDetailsEmailEditItem : BaseVasDetailsEditTextItem
{
    private string _oldValue;
    private string _value;
    private bool _showEdit;

    /// <summary>
    /// Records _oldValue only when SetProperty reports a change and the new value is true. Closing
    /// edit mode or setting the same value again leaves the saved address alone.
    /// </summary>
    public override bool ShowEdit
    {
        get => _showEdit;
        protected set
        {
            if (SetProperty(ref _showEdit, value) && value)
            {
                _oldValue = Value;
            }
        }
    }

    public override string Value
    {
        get => _value;
        set => SetValueAndRaiseExecute(value);
    }

    public override KeyboardType KeyboardType => KeyboardType.String;
    
    /// <summary>
    /// Reading this is not free of side effects: it runs the same check as save and rewrites
    /// ErrorText.
    /// </summary>
    public bool IsValid => IsDataValid();
    
    public VasDetailsEmailEditItem(string defaultEmail)
    {
        Value = defaultEmail;
        FirstButtonText = Wording.SAVE;
        Placeholder = Wording.PAGE_VAS_DETAILS_EMAIL_ADDRESS_PLACEHOLDER;
        CancelCommand = new MvxCommand(() =>
        {
            // Restores the address saved when edit mode opened, then toggles edit mode, which here
            // closes it.
            Value = _oldValue;
            ShowEdit = !_showEdit;
        });
        SaveCommand = new MvxAsyncCommand(() =>
        {
            // If the check fails, ErrorText now holds the failure wording and edit mode stays
            // open, so the user can correct the address.
            if (IsDataValid())
            {
                ShowEdit = !_showEdit;
                OnUpdateControls(new VasChangeArgs());
            }

            return Task.CompletedTask;
        });
    }

    private void SetValueAndRaiseExecute(string value, [CallerMemberName] string propertyName = null)
    {
        // An unchanged value keeps its error text. Only a real change clears it.
        if (!SetProperty(ref _value, value, propertyName))
        {
            return;
        }

        ErrorText = string.Empty;
    }

    /// <summary>
    /// Sets ErrorText as a side effect: empty when the address passes the check, the
    /// validation-failure wording when it does not.
    /// </summary>
    private bool IsDataValid()
    {
        var isValidEmail = StringHelpers.IsValidEmail(Value);
        ErrorText = isValidEmail
            ? string.Empty
            : Wording.PAGE_VAS_DETAILS_EMAIL_VALIDATION_FAIL;

        return isValidEmail;
    }
}
