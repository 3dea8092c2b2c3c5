/*
 * Message details deeplink target that uses the inherited Full login requirement.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class MessageDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public MessageDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
