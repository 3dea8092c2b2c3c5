/*
 * Lets the user set a new Neostrada password for the designation number passed in through Prepare.
 * Each change to Password checks it against the regex items from the validation factory, clears
 * the repeated entry and refreshes whether ChangePasswordCommand may run. On save, the code checks
 * the rules and that both entries match, then requests an SMS authorization code. It sends the
 * change with that code, shows a success alert and closes the screen.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Settings.Security;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Factories;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada
{
	public class NeostradaChangePasswordViewModel : BaseViewModel<string>
	{ 
		/// <summary>
		/// Fixed user name sent with every password change request.
		/// </summary>
		private const string CHANGE_PASSWORD_USER_NAME = "ecare";
		
		private readonly ISecurityService _securityService;
		
		/// <summary>
		/// Set by Prepare from the navigation parameter and sent with the change request.
		/// </summary>
		private string _designationNumber;
		private string _password;
		private string _repeatedPassword;
		private MvxObservableCollection<IRegexItem> _regexItems; 
		
		public override string AnalyticsViewName { get; set; } = "NeostradaChangePasswordView";

		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				// Example: with "abc" stored, an incoming "abc " trims to "abc", so the recursive
				// call stores nothing new and validation does not rerun.
				var trimmed = value.Trim();
				if (trimmed != value && trimmed == _password)
				{
					Password = trimmed;
				}
				else
				{
					// Any other value is stored untrimmed, and validation runs only when
					// SetProperty reports an actual change.
					if(SetProperty(ref _password, value))
						ValidatePassword();
				}
			}
		}
		public string RepeatedPassword
		{
			get
			{
				return _repeatedPassword;
			}
			set
			{
				SetProperty(ref _repeatedPassword, value);
			}
		}
		public IMvxAsyncCommand ChangePasswordCommand { get; private set; }
		public IMvxAsyncCommand CancelCommand { get; private set; }
		public MvxObservableCollection<IRegexItem> RegexItems
		{
			get
			{
				return _regexItems;
			}
			set
			{
				SetProperty(ref _regexItems, value);
			}
		}

		public NeostradaChangePasswordViewModel(ISecurityService securityService, IValidationRuleFactory validationRuleFactory)
		{
			_securityService = securityService;

			Title = Wording.PAGE_NEOSTRADA_CHANGE_PASSWORD_TITLE;
			// The regex rules are fixed when the view model is built; CanExecuteChangePassword and
			// ValidatePassword both rely on them.
			RegexItems = new MvxObservableCollection<IRegexItem>(validationRuleFactory.CreateNeostradaPasswordRegexItems());
			InitializeCommands();
		}

		public override void Prepare(string parameter)
		{
			_designationNumber = parameter;
		}

		private void InitializeCommands()
		{
			ChangePasswordCommand = new AnalyticsAsyncCommand(async () => await HandleFuncAndErrors(ChangePassword,
	            () => IsProgressVisible = false),
				"save",
				AnalyticsViewName,
				CanExecuteChangePassword);
            CancelCommand = new MvxAsyncCommand(Close);
		}

		private async Task ChangePassword()
		{
			// Checked again here because the command may run even while its can-execute state is
			// stale.
			if (CanExecuteChangePassword())
			{
				// A mismatch only sets an error message; no service call is made.
				if (Password != RepeatedPassword)
				{
					ErrorMessage = Wording.PAGE_NEOSTRADA_CHANGE_PASSWORD_ERROR_REPEATED_FAILED;
					return;
				}

				ErrorMessage = string.Empty;
				IsProgressVisible = true;

				// The authorization code is requested first because the change call needs it.
				var code = await _securityService.GetSmsAuthorizationNumber(this);

				await _securityService.ChangeNeostradaPassword(_designationNumber, code, Password, CHANGE_PASSWORD_USER_NAME, this);
				var alertArgs = new AlertArgs(string.Empty, AlertIcon.Success, Wording.PAGE_NEOSTRADA_CHANGE_PASSWORD_SUCCESS, Wording.OK);
				await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
				
				// Closing runs only after the success alert's navigation has completed.
				await ExecuteOrRememberFunction(Close);
			}
		}

		private bool CanExecuteChangePassword()
		{
			// All returns true on an empty collection, so no rules means the command is enabled.
			return RegexItems.All(regexItem => regexItem.IsValid());
		}

		private void ValidatePassword()
		{
			ErrorMessage = string.Empty;
			// Changing the password always clears the repeated entry, so it must be typed again to
			// match.
			RepeatedPassword = string.Empty;
			foreach(var regexItem in RegexItems)
			{
				regexItem.Validate(Password);
			}
			// Lets bound controls pick up the new result of CanExecuteChangePassword.
			ChangePasswordCommand.RaiseCanExecuteChanged();
		}
	}
}
