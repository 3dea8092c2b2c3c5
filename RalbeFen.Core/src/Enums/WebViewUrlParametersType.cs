/*
 * URL parameter sets; Default is zero, while None sits last at five.
 */
namespace RalbeFen.Core.Enums
{
    public enum WebViewUrlParametersType
    {
        Default,
        Ghost,
        Shop,
        Discover,
        DiscoverRecommendedOffer,
        None
    }
}
