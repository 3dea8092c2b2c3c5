/*
 * Email deeplink target that overrides the login requirement from the base Full to Common.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class EmailDeeplinkTarget : BaseDeeplinkTarget
{
    public EmailDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }

    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Common;
}
