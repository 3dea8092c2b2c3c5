/*
 * Services category deeplink target with the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ServicesCategoryDeeplinkTarget : BaseDeeplinkTarget
{
    public ServicesCategoryDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
