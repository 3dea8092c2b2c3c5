/*
 * Declares builders of AlertArgs for registration outcomes, from a temporary block and email
 * conflicts to verification and success pages; most take the current view model, some an email or
 * further AlertArgs.
 */
using System;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Registration.Factories;

public interface IRegistrationAlertFactory
{
    AlertArgs CreateRegistrationProcessTemporarilyBlockedAlertArgs(DateTime? blockedUntilDateTime);
    AlertArgs CreateEmailInUseAlertArgs(BaseViewModel actualViewModel, AlertArgs consultantArgs);
    AlertArgs CreateExternalPasswordValidationAlertArgs();
    AlertArgs CreateChangeableEmailInUseAlertArgs(
        BaseViewModel actualViewModel,
        AlertArgs consultantArgs
    );
    AlertArgs CreateUnknownErrorOccuredArgs(BaseViewModel actualViewModel, AlertArgs consultantArgs);
    AlertArgs CreateVerificationPageArgs(BaseViewModel actualViewModel, string email);
    AlertArgs CreateSuccessPageArgs(BaseViewModel actualViewModel, string email);
    /// <summary>
    /// Callers that omit the flags get close enabled, the first button visible and the second
    /// hidden.
    /// </summary>
    AlertArgs CreateLargeB2BAlertArguments(
        Func<System.Threading.Tasks.Task> goToLoginViewFunc,
        BaseViewModel baseViewModel,
        bool isCloseEnabled = true,
        bool isFirstButtonVisible = true,
        bool isSecondButtonVisible = false
    );
}
