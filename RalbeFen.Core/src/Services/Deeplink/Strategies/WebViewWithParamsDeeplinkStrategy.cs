/*
 * Web view deeplink strategy whose only own logic is building the URL from the deeplink's
 * parameters. The rest comes from BaseWebViewDeeplinkStrategy.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Demo;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public class WebViewWithParamsDeeplinkStrategy : BaseWebViewDeeplinkStrategy,
        IDeeplinkStrategy<WebViewWithParamsDeeplinkTarget>
    {
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.WebViewWithParamsDeeplinkTarget;


        public WebViewWithParamsDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService)
        {
        }

        protected override string GenerateUrl(IDeeplinkProtocol deeplinkProtocol)
        {
            // The "url" parameter supplies the base address, and the full parameter set, including
            // the "url" entry itself, is passed along to DeeplinkHelper.
            return DeeplinkHelper.GenerateUrlWithParams(deeplinkProtocol.Parameters["url"], deeplinkProtocol.Parameters);
        }
    }
}
