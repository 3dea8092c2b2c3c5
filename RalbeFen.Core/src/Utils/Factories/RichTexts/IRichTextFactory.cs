/*
 * Builds a RichText from its remote config and an analytics view name. The permanent text styles
 * come as params, so zero or more can be passed.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

namespace RalbeFen.Core.Utils.Factories.RichTexts
{
    public interface IRichTextFactory
    {
        RichText CreateRichText(RichTextConfig richTextConfig, string analyticsViewName, params TextStyleType[] permanentTextStyles);
    }
}
