/*
 * Password reminder arguments with an email and a flag that defaults to coming from login.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class RemindPasswordArgs : IBaseArgs
{
    public string Email { get; }

    public bool IsFromLogin { get; }

    public RemindPasswordArgs(string email, bool isFromLogin = true)
    {
        Email = email;
        IsFromLogin = isFromLogin;
    }
}
