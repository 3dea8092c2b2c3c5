/*
 * Web view with parameters deeplink target that keeps the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class WebViewWithParamsDeeplinkTarget : BaseDeeplinkTarget
{
    public WebViewWithParamsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
