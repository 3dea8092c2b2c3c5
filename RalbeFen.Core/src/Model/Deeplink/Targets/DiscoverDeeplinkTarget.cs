/*
 * Discover deeplink target with Full login; QuickDiscoverDeeplinkTarget differs only by using
 * Quick.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DiscoverDeeplinkTarget : BaseDeeplinkTarget
{
    public DiscoverDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
