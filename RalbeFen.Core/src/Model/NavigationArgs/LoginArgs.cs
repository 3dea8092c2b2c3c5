/*
 * Login screen arguments: whether it was opened from account change or not from a mobile number,
 * close button visibility, a user email, and an init-only flag for loading a missing email. The
 * close button defaults to visible and the email to empty.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class LoginArgs : IBaseArgs
{
    public bool IsFromChangeAccount { get; }

    public bool IsNotFromMobileNumber { get; }

    public bool IsCloseButtonVisible { get; }

    public string UserEmail { get; }

    public bool ShouldTryLoadMissingEmail { get; init; }

    public LoginArgs(bool isFromChangeAccount, bool isCloseButtonVisible = true, string userEmail = "", bool isNotFromMobileNumber = false)
    {
        IsFromChangeAccount = isFromChangeAccount;
        IsNotFromMobileNumber = isNotFromMobileNumber;
        IsCloseButtonVisible = isCloseButtonVisible;
        UserEmail = userEmail;
    }
}
