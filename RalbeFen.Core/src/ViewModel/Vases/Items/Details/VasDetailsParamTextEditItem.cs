/*
 * Editable text row for one Vas parameter. The constructor picks the shown value: the given value,
 * otherwise the default, otherwise a no-text placeholder. The original value is kept in _tmpValue.
 * Every actual change to Value is written back into the parameter model, notifies SaveCommand and
 * raises the update event. IsValid runs the length, extra-rule and regex checks in order, setting
 * ErrorText on the first failure. It reports true only if the value also differs from the
 * original. Cancel restores the original and toggles edit mode.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Vases.Args;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public sealed class VasDetailsParamTextEditItem : BaseVasDetailsEditTextItem, IVasDetailsParameterItem
    {
        private string _value;
        private bool _showEdit;
        private bool _isChangeValue;
        private bool _isHide;

        /// <summary>
        /// The value passed at construction, or empty if none. It is the baseline for change
        /// detection and for Cancel.
        /// </summary>
        private readonly string _tmpValue;
        /// <summary>
        /// When true, writes always go to Parameter.Value and skip the original service parameters.
        /// </summary>
        private readonly bool _isTechnical;

        public override bool ShowEdit
        {
            get => _showEdit;
            protected set => SetProperty(ref _showEdit, value);
        }

        public override string Value
        {
            get => _value;
            set => SetValueAndRaiseExecute(value, _isTechnical);
        }

        public bool IsHide
        {
            get => _isHide;
            set => SetProperty(ref _isHide, value);
        }

        public bool IsMandatory { get; }

        public bool IsValid => IsDataValid();

        public bool HasInternalErrorMessage => ValidateAndCheckIfHasErrorText();

        public string MinLength { get; }

        public string MaxLength { get; }

        public string RegexPattern { get; }

        public override KeyboardType KeyboardType { get; }

        public VasParameter Parameter { get; }

        public VasDetailsParamTextEditItem(VasParameter parameter, string defaultValue, string value, bool isTechnical = false, bool isOnlyOne = false)
        {
            Parameter = parameter;
            _isTechnical = isTechnical;
            // Must be set, together with Parameter, before the Value assignment below, because the
            // setter reads both.
            _tmpValue = string.IsNullOrEmpty(value)
                ? string.Empty
                : value;
            ShowEdit = isOnlyOne;
            HideCancelButton = isOnlyOne;
            // For example, value "" with default "5" shows "5", and _isChangeValue becomes true
            // because "5" differs from the empty original. With both empty, the placeholder
            // wording is shown and also written into the parameter.
            if (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(defaultValue))
            {
                value = Wording.PAGE_VASES_PARAM_NO_TEXT;
            }
            else if (string.IsNullOrEmpty(value))
            {
                value = defaultValue;
            }
            
            KeyboardType = parameter.DataType == VasParameterDataType.Number
                ? KeyboardType.Number
                : KeyboardType.String;
            // A null IsMandatory counts as false.
            IsMandatory = parameter.IsMandatory.GetValueOrDefault();
            Placeholder = IsMandatory
                ? parameter.Comment
                : $"{parameter.Comment} {Wording.PAGE_VASES_IS_MANDATORY}";
            Value = value;
            FirstButtonText = !string.IsNullOrEmpty(parameter.ButtonActionText)
                ? parameter.ButtonActionText
                : Wording.SAVE;
            MinLength = parameter.MinLength;
            MaxLength = parameter.MaxLength;
            RegexPattern = parameter.RegexPattern;
            // Restores the original, or the placeholder if there was none, clears any error and
            // flips edit mode.
            CancelCommand = new MvvmCross.Commands.MvxCommand(() =>
            {
                Value = string.IsNullOrEmpty(_tmpValue)
                    ? Wording.PAGE_VASES_PARAM_NO_TEXT
                    : _tmpValue;
                ErrorText = string.Empty;
                ShowEdit = !_showEdit;
            });
        }

        /// <summary>
        /// When called from the Value setter, CallerMemberName supplies "Value", so the change
        /// notification names that property.
        /// </summary>
        private void SetValueAndRaiseExecute(string value, bool isTechnical, [CallerMemberName] string propertyName = null)
        {
            // An unchanged value returns early, so no write-back, no CanExecute refresh and no
            // event.
            if (!SetProperty(ref _value, value, propertyName))
            {
                return;
            }

            _isChangeValue = !_tmpValue.Equals(value);

            // Write-back target priority for non-technical items: the original service parameter,
            // then the fix service parameter, otherwise the parameter itself.
            if (!isTechnical && Parameter.OriginalServiceParameter != null)
            {
                Parameter.OriginalServiceParameter.Value = value;
            }
            else if (!isTechnical && Parameter.OriginalFixServiceParameter != null)
            {
                Parameter.OriginalFixServiceParameter.Value = value;
            }
            else
            {
                Parameter.Value = value;
            }

            SaveCommand?.RaiseCanExecuteChanged();
            OnUpdateControls(new VasChangeArgs());
        }

        /// <summary>
        /// Reading IsValid clears and may set ErrorText. The placeholder and an unchanged but
        /// otherwise valid value both return false with no error text.
        /// </summary>
        private bool IsDataValid()
        {
            ErrorText = string.Empty;

            if (Value.Equals(Wording.PAGE_VASES_PARAM_NO_TEXT))
            {
                return false;
            }

            // A MaxLength that is missing or not an integer skips this check. For example,
            // MaxLength "10" with a 12-character value fails with the max message and 10.
            if (int.TryParse(MaxLength, out int maxLength)
                 && Value.Length > maxLength)
            {
                ErrorText = $"{Wording.PAGE_VASES_ERROR_MAX} {maxLength}";
                return false;

            }

            // Runs only after the max check passes, so at most one error message is set.
            if (int.TryParse(MinLength, out int minLength) 
                && Value.Length < minLength)
            {
                ErrorText = $"{Wording.PAGE_VASES_ERROR_MIN} {minLength}";
                return false;

            }

            if (ShouldSetExtraValidationErrorMessage())
            {
                ErrorText = Parameter.ExtraValidationRule.ValidationErrorMessage;
                return false;
            }

            // Regex.IsMatch succeeds on a match anywhere unless the pattern is anchored; for
            // example, \d+ accepts "ab1". An empty pattern accepts every value.
            if (string.IsNullOrEmpty(RegexPattern)
                || Regex.IsMatch(Value, RegexPattern))
            {
                return _isChangeValue;
            }

            ErrorText = Wording.PAGE_VASES_ERROR;
            return false;
        }

        /// <summary>
        /// Separates real rule failures from the silent false of the placeholder or an unchanged
        /// value.
        /// </summary>
        private bool ValidateAndCheckIfHasErrorText()
        {
            IsDataValid();
            return !string.IsNullOrEmpty(ErrorText);
        }

        /// <summary>
        /// The parameter's default value is exempt from the extra rule even when the rule rejects
        /// it.
        /// </summary>
        private bool ShouldSetExtraValidationErrorMessage()
        {
            var shouldSetExtraValidationErrorMessage = Parameter.ExtraValidationRule != null
                                                       && !Parameter.ExtraValidationRule.IsValid(Value)
                                                       && Parameter.ValueDefault != Value;

            return shouldSetExtraValidationErrorMessage;
        }
    }
}
