/*
 * Service details GB donation deeplink target that keeps the default Full login requirement.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ServiceDetailsGbDonationDeeplinkTarget : BaseDeeplinkTarget
{
    public ServiceDetailsGbDonationDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
