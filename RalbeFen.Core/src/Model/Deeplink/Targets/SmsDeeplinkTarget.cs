/*
 * SMS deeplink target that overrides the login requirement to Common instead of the base Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class SmsDeeplinkTarget : BaseDeeplinkTarget
{
    public SmsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }

    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Common;
}
