/*
 * Registration email arguments: whether to ask before closing, and optional registration info that
 * defaults to null.
 */
using RalbeFen.Core.Model.Registration;

namespace RalbeFen.Core.Model.NavigationArgs;

public class RegistrationEmailArgs : IBaseArgs
{
    public bool ShouldAskBeforeClose { get; }

    public RegistrationInfo? RegistrationInfo { get; }

    public RegistrationEmailArgs(bool shouldAskBeforeClose, RegistrationInfo? registrationInfo = null)
    {
        ShouldAskBeforeClose = shouldAskBeforeClose;
        RegistrationInfo = registrationInfo;
    }
}
