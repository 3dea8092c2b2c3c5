/*
 * Login outcome flag, set at initialization, marking a discarded attempt.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class LoginResult : IBaseArgs
{
    public bool LoginAttemptDiscarded { get; init; }
}
