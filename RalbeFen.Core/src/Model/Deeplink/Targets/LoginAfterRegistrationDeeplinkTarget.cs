/*
 * Login-after-registration deeplink target that needs only Common login instead of the default
 * Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class LoginAfterRegistrationDeeplinkTarget : BaseDeeplinkTarget
{
    public LoginAfterRegistrationDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Common;
}
