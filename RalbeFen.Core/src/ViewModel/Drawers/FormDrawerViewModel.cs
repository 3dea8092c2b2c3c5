/*
 * Shows a contact form drawer asking for a phone number, an email or both, and closes with what
 * was entered. Prepare picks the visible fields, falls back to showing both when no args are
 * given, and creates the commands. The submit button enables once every visible field is
 * non-blank, full format checks run on submit, and closing without submitting returns a result
 * flagged as not submitted.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Drawers.Args;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;


namespace RalbeFen.Core.ViewModel.Drawers;

public class FormDrawerViewModel : BaseViewModel<FormDrawerArgs, FormDrawerResult>
{
	private string _phone;
	private string _email;
	private string _buttonText;
	private string _emailErrorText;
	private string _phoneErrorText;

	public string Description { get; private set; }

	public string EmailErrorText
	{
		get => _emailErrorText;
		set => SetProperty(ref _emailErrorText, value);
	}

	public string PhoneErrorText
	{
		get => _phoneErrorText;
		set => SetProperty(ref _phoneErrorText, value);
	}

	public string Phone
	{
		get => _phone;
		set
		{
			// A change re-evaluates whether submit is enabled. The null check is needed because
			// SubmitCommand is null until Prepare runs.
			if (SetProperty(ref _phone, value))
			{
				SubmitCommand?.RaiseCanExecuteChanged();
			}
		}
	}

	public string Email
	{
		get => _email;
		set
		{
			if (SetProperty(ref _email, value))
			{
				SubmitCommand?.RaiseCanExecuteChanged();
			}
		}
	}

	public string ButtonText
	{
		get => _buttonText;
		private set => SetProperty(ref _buttonText, value);
	}

	public bool IsPhoneValid => StringHelpers.IsValidMobile(Phone);

	public bool IsEmailValid => StringHelpers.IsValidEmail(Email);

	public IMvxAsyncCommand SubmitCommand { get; private set; }

	public IMvxCommand PhoneNumberValidationCommand { get; private set; }

	public IMvxCommand EmailValidationCommand { get; private set; }

	/// <summary>
	/// These visibility flags are set only in Prepare and raise no change notification.
	/// </summary>
	public bool IsPhoneInputVisible { get; private set; }

	public bool IsEmailInputVisible { get; private set; }

	public override string AnalyticsViewName { get; set; } = "DrawerWithFormView";

	public override void Prepare(FormDrawerArgs parameter)
	{
		if (parameter is not null)
		{
			IsPhoneInputVisible = parameter.IsPhoneRequired;
			IsEmailInputVisible = parameter.IsEmailRequired;
		}
		else
		{
			IsPhoneInputVisible = IsEmailInputVisible = true;
		}

		Title = Wording.PAGE_CONTACT_DATA_FORM_DRAWER_TITLE;
		Description = Wording.PAGE_CONTACT_DATA_FORM_DRAWER_DESCRIPTION;
		ButtonText = Wording.PAGE_CONTACT_DATA_FORM_DRAWER_BUTTON_TEXT;

		SubmitCommand = CreateSubmitCommand();
		PhoneNumberValidationCommand = new MvxCommand(ValidatePhoneNumber);
		EmailValidationCommand = new MvxCommand(ValidateEmail);
	}

	public override async Task Close()
	{
		SendCloseEvent();
		// Dismissing the drawer without submitting returns no contact data.
		await NavigationService.Close(this,
								new FormDrawerResult()
								{
									AreContactDataSubmitted = false
								});
	}

	private void ValidatePhoneNumber()
	{
		// An empty text clears an error that was shown earlier.
		PhoneErrorText = IsPhoneValid ? string.Empty : Wording.PHONE_VALIDATION_ERROR;
	}

	private void ValidateEmail()
	{
		EmailErrorText = IsEmailValid ? string.Empty : Wording.EMAIL_VALIDATION_ERROR;
	}

	private IMvxAsyncCommand CreateSubmitCommand()
	{
		return new MvxAsyncCommand(async () =>
		{
			if (!IsFormValid())
			{
				return;
			}

			await NavigationService.Close(this,
									new FormDrawerResult()
									{
										AreContactDataSubmitted = true,
										Phone = Phone,
										Email = Email
									});
		},
		CanExecute);
	}

	/// <summary>
	/// Both visible fields are validated without short-circuiting, so each one shows its own error.
	/// A hidden field is skipped and cannot block submission: an email-only form ignores Phone
	/// entirely.
	/// </summary>
	private bool IsFormValid()
	{
		var isFormValid = true;

		if (IsEmailInputVisible)
		{
			ValidateEmail();
			isFormValid &= IsEmailValid;
		}

		if (IsPhoneInputVisible)
		{
			ValidatePhoneNumber();
			isFormValid &= IsPhoneValid;
		}

		return isFormValid;
	}

	/// <summary>
	/// This checks only that the visible fields are non-blank. Format checks wait until IsFormValid
	/// runs on submit.
	/// </summary>
	private bool CanExecute()
	{
		var isFormValid = true;

		if (IsEmailInputVisible)
		{
			isFormValid &= !string.IsNullOrWhiteSpace(Email);
		}

		if (IsPhoneInputVisible)
		{
			isFormValid &= !string.IsNullOrWhiteSpace(Phone);
		}

		return isFormValid;
	}
}
