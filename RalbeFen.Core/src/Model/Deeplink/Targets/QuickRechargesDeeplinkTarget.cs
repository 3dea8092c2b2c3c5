/*
 * Quick recharges deeplink target; it matches RechargesDeeplinkTarget except for requiring Quick
 * login.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickRechargesDeeplinkTarget : BaseDeeplinkTarget
{
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;

    public QuickRechargesDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
