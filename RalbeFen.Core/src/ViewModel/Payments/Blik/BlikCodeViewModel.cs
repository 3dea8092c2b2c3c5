/*
 * Collects a six-digit BLIK code from a numpad or the clipboard and submits a payment with it. The
 * AuthorizationCode setter strips whitespace and accepts only an empty value or up to six digits,
 * showing an error otherwise. PayCommand is enabled only when the code passes
 * ValidateSixDigitCode. Prepare must run before paying, because the payment copies its fields from
 * the stored PaymentDetails. If a payment with one-click registration fails with an API error, it
 * is retried once without one-click, and later failures go to the shared handlers, which receive
 * PayCommandExecute as the retry action.
 */
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments.Blik
{
    public class BlikCodeViewModel : BasePaymentViewModel<PaymentDetails>
    {
        private readonly IPaymentService _paymentService;
        private readonly IClipBoardService _clipBoardService;
        private PaymentDetails _paymentDetails;
        private string _authorizationCode = string.Empty;
        /// <summary>
        /// True means the next payment is sent without one-click. It is set in Prepare when the
        /// details don't request one-click, or after the first API failure, and is never reset, so
        /// one failure turns off one-click for the rest of this instance.
        /// </summary>
        private bool _hasFailedAttemptedToRegisterOneClickInstance;

        public override string AnalyticsViewName { get; set; } = "BlikCodeView";

        public string AuthorizationCode
        {
            get => _authorizationCode;
            set
            {
                value = value.RemoveWhiteSpaces();
                // Rejected input leaves the stored code unchanged, and raising PropertyChanged
                // makes the bound field re-read the old value. For example, typing "12a" over "12"
                // shows "12" again together with the error message.
                if (!IsNumericalLessThanSixDigitsCodeOrEmpty(value))
                {
                    ErrorMessage = Wording.PAGE_BLIK_CODE_ERROR_WRONG_PASTED_CODE;
                    RaisePropertyChanged(() => AuthorizationCode);
                    return;
                }

                ErrorMessage = string.Empty;
                SetProperty(ref _authorizationCode, value);
                // After each accepted change, PayCommand's CanExecute and IsAuthorizationCodeValid
                // are refreshed, so the pay button is enabled only once six digits are present.
                PayCommand.RaiseCanExecuteChanged();
                RaisePropertyChanged(() => IsAuthorizationCodeValid);
            }
        }

        public bool IsAuthorizationCodeValid => AuthorizationCode.ValidateSixDigitCode();
        public IMvxAsyncCommand PayCommand { get; private set; }
        public IMvxCommand<int> NumpadCommand { get; private set; }
        public IMvxCommand PasteCodeCommand { get; private set; }

        public BlikCodeViewModel(IPaymentService paymentService, IClipBoardService clipBoardService)
        {
            Title = Wording.PAGE_BLIK_CODE_TITLE;
            _paymentService = paymentService;
            _clipBoardService = clipBoardService;
            InitializeCommands();
        }

        public override void Prepare(PaymentDetails paymentDetails)
        {
            // When one-click is not requested, the flag is set as if a registration had already
            // failed, so no registration is ever attempted.
            if (!paymentDetails.UseOneClick)
                _hasFailedAttemptedToRegisterOneClickInstance = true;

            _paymentDetails = paymentDetails;
        }

        private void InitializeCommands()
        {
            PayCommand = new MvxAsyncCommand(PayCommandExecute, CanExecutePayCommand);
            NumpadCommand = new MvxCommand<int>(AddOrRemoveDigit);
            PasteCodeCommand = new MvxCommand(() =>
            {
                // A null clipboard value is ignored with no error. An invalid one shows the same
                // error as the setter and leaves the code unchanged, and a valid one such as " 123
                // 456 " becomes "123456" and replaces the current code.
                var clipboardString = GetClipboardStringAndRemoveWhiteSpaces();
                if (clipboardString == null)
                    return;

                if (!IsNumericalLessThanSixDigitsCodeOrEmpty(clipboardString))
                {
                    ErrorMessage = Wording.PAGE_BLIK_CODE_ERROR_WRONG_PASTED_CODE;
                    return;
                }

                AuthorizationCode = clipboardString;
            });
        }

        private bool CanExecutePayCommand() => IsAuthorizationCodeValid;

        private string? GetClipboardStringAndRemoveWhiteSpaces() => _clipBoardService.GetClipboardString().RemoveWhiteSpaces();

        /// <summary>
        /// A negative digit acts as backspace and removes the last character, doing nothing on an
        /// empty code. Any other value is appended while fewer than six characters are present, so
        /// "12345" plus 7 gives "123457" and a seventh digit is dropped. A value of 10 or more
        /// appends its full text, which the setter accepts only while the total stays within six
        /// digits.
        /// </summary>
        private void AddOrRemoveDigit(int digit)
        {
            if (digit < 0)
            {
                if (AuthorizationCode?.Length > 0)
                {
                    AuthorizationCode = AuthorizationCode.Remove(AuthorizationCode.Length - 1);
                }

                return;
            }

            if (AuthorizationCode?.Length == 6)
                return;

            AuthorizationCode += digit.ToString();
        }

        private async Task PayCommandExecute()
        {
            try
            {
                await TryPayCommandExecute();
            }
            catch (ApiResponseException apiResponseException)
            {
                // The first API failure is logged, one-click is switched off and PayCommandExecute
                // is called again, so the retry runs inside this catch. A second API failure goes
                // to HandleApiException.
                if (!_hasFailedAttemptedToRegisterOneClickInstance)
                {
                    AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
                    _hasFailedAttemptedToRegisterOneClickInstance = true;
                    await PayCommandExecute();
                }
                else
                    await HandleApiException(PayCommandExecute, DispatchIsProgressVisible, 
                        Wording.PAGE_PAYMENT_ERROR_TITLE, Wording.PAGE_PAYMENT_ERROR_SUBTITLE, 
                        apiResponseException);
            }
            catch (HttpRequestException httpRequestException)
            {
                await HandleHttpRequestException(PayCommandExecute, DispatchIsProgressVisible, 
                    Wording.PAGE_PAYMENT_ERROR_TITLE, Wording.PAGE_PAYMENT_ERROR_SUBTITLE, 
                    httpRequestException);
            }
            catch (RefreshTokenException refreshTokenException)
            {
                // Progress is hidden before the refresh token service takes over, and the finally
                // block hides it again.
                DispatchIsProgressVisible();
                await RefreshTokenService.HandleRefreshTokenException(this);
            }
            catch (DomainException domainException)
            {
                await HandleDomainException(PayCommandExecute, DispatchIsProgressVisible, string.Empty, 
                    string.Empty, domainException);
            }
            catch (Exception exception)
            {
                await HandleException(PayCommandExecute, DispatchIsProgressVisible, 
                    Wording.PAGE_PAYMENT_ERROR_TITLE, Wording.PAGE_PAYMENT_ERROR_SUBTITLE, 
                    exception);
            }
            finally
            {
                // Runs after every outcome, including after a nested retry has already hidden the
                // indicator, so progress never stays visible.
                DispatchIsProgressVisible();
            }
        }

        private async Task TryPayCommandExecute()
        {
            IsProgressVisible = true;
            // UseOneClick on the stored details is overwritten on each attempt, so a retry after
            // the first failure sends false.
            _paymentDetails.UseOneClick = !_hasFailedAttemptedToRegisterOneClickInstance;
            _paymentDetails.AuthorizationCode = AuthorizationCode;
            // Only these five fields are copied into the new details passed to MakePayment, so any
            // other fields on the stored details are not sent.
            var paymentDetails = new PaymentDetails
            {
                AuthorizationCode = _paymentDetails.AuthorizationCode,
                PaymentMethod = _paymentDetails.PaymentMethod,
                UseOneClick = _paymentDetails.UseOneClick,
                PaymentProducts = _paymentDetails.PaymentProducts,
                BlikAMKey = _paymentDetails.BlikAMKey
            };
            var response = await _paymentService.MakePayment(paymentDetails, this);
            // Navigation happens only after MakePayment returns. An exception skips it and is
            // caught by the handlers in PayCommandExecute.
            await NavigationService.Navigate<BlikConfirmationViewModel, PaymentPollingArgs>(
                new PaymentPollingArgs(response, false, _paymentDetails.PaymentProducts));
        }

        /// <summary>
        /// Null is rejected. Empty is accepted so the field can be cleared, and anything else must
        /// be one to six characters matched by \d. For example, "123" passes, while "1234567" and
        /// "12a" fail.
        /// </summary>
        private static bool IsNumericalLessThanSixDigitsCodeOrEmpty(string? authCode)
        {
            if (authCode == null)
                return false;

            if (authCode == string.Empty)
                return true;
            
            var regex = new Regex("^\\d{1,6}$", RegexOptions.IgnoreCase);
            return regex.Match(authCode).Success;
        }

        private void DispatchIsProgressVisible() => IsProgressVisible = false;
    }
}
