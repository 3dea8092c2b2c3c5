/*
 * Converts a remote rich-text configuration into a RichText model. It merges the fixed styles into
 * the main text and into each extra span, and turns any link actions into commands through the
 * remote action command factory.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using RalbeFen.Core.Utils.Factories.RemoteAction;
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Factories.RichTexts
{
    public class RichTextFactory : IRichTextFactory
    {
        private readonly IRemoteActionCommandFactory _remoteActionCommandFactory;

        public RichTextFactory(IRemoteActionCommandFactory remoteActionCommandFactory)
        {
            _remoteActionCommandFactory = remoteActionCommandFactory;
        }
        
        public RichText CreateRichText(RichTextConfig richTextConfig, string analyticsViewName, params TextStyleType[] permanentTextStyles)
        {
            if (richTextConfig == null)
            {
                return null;
            }
            
            // Union keeps the config styles first and drops duplicates: config [X] with permanent
            // [X, Y] gives [X, Y]; missing config styles count as empty.
            var mergedTextStyles = (richTextConfig.TextStyles ?? new List<TextStyleType>()).Union(permanentTextStyles).ToArray();
            // When the config has no additional spans, the null-conditional skips both Select and
            // ToList, so AdditionalTextSpans stays null rather than empty.
            var additionalTextSpans = richTextConfig.AdditionalTextSpans?.Select(offerRichTextSpanConfig =>
            {
                var mergedAdditionalTextSpanTextStyles = (offerRichTextSpanConfig.TextStyles ?? new List<TextStyleType>()).Union(permanentTextStyles).ToArray();
                var additionalTextSpanLinkCommand = offerRichTextSpanConfig.LinkAction != null
                    ? _remoteActionCommandFactory.Create(offerRichTextSpanConfig.LinkAction, analyticsViewName)
                    : null;
                
                return new RichTextSpan(offerRichTextSpanConfig.Text, mergedAdditionalTextSpanTextStyles)
                {
                    LinkCommand = additionalTextSpanLinkCommand
                };
            }).ToList();
            // A link command is made only when a link action is configured; the view name is
            // passed on unchanged to the command factory.
            var linkCommand = richTextConfig.LinkAction != null
                ? _remoteActionCommandFactory.Create(richTextConfig.LinkAction, analyticsViewName)
                : null;
            
            return new RichText(richTextConfig.Text, mergedTextStyles)
            {
                AdditionalTextSpans = additionalTextSpans,
                LinkCommand = linkCommand
            };
        }
    }
}
