/*
 * Selected offers deeplink target that keeps the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class SelectedOffersDeeplinkTarget : BaseDeeplinkTarget
{
    public SelectedOffersDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
