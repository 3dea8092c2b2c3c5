/*
 * Turns an offer's rich-text configuration into a RichText: a main text plus optional extra spans.
 * Each part gets its configured styles merged with the caller's permanent styles. When a part has
 * a link action, it also gets a link command built by IOfferActionCommandFactory for the same
 * offer.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.TelvilinPromotion;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Factories;

public class OfferRichTextFactory : IOfferRichTextFactory
{
    private readonly IOfferActionCommandFactory _offerActionCommandFactory;

    public OfferRichTextFactory(IOfferActionCommandFactory offerActionCommandFactory)
    {
        _offerActionCommandFactory = offerActionCommandFactory;
    }

    public RichText CreateRichText(OfferRichTextConfig richTextConfig, BasePromotion offer, 
        params TextStyleType[] permanentTextStyles)
    {
        if (richTextConfig == null)
        {
            // A missing configuration yields null rather than an empty RichText.
            return null;
        }

        // Null configured styles count as empty. Union removes duplicates and keeps the configured
        // styles first, so config {A, B} with permanent {B, C} gives {A, B, C}.
        TextStyleType[] textStyles = (richTextConfig.TextStyles ?? new List<TextStyleType>())
            .Union(permanentTextStyles)
            .ToArray();

        // If AdditionalTextSpans is null, the ?. skips the whole chain, including ToList, so the
        // RichText gets null spans rather than an empty list.
        var additionalTextSpans = richTextConfig.AdditionalTextSpans
            ?.Select(offerRichTextSpanConfig =>
            {
                TextStyleType[] textSpanTextStyles = (offerRichTextSpanConfig.TextStyles ?? new List<TextStyleType>())
                    .Union(permanentTextStyles)
                    .ToArray();
                // A span without a LinkAction gets a null LinkCommand and is not a link.
                IMvxAsyncCommand linkCommand = offerRichTextSpanConfig.LinkAction != null
                    ? _offerActionCommandFactory.Create(offerRichTextSpanConfig.LinkAction, offer)
                    : null;

                return new RichTextSpan(offerRichTextSpanConfig.Text, textSpanTextStyles)
                {
                    LinkCommand = linkCommand
                };
            })
            .ToList();

        // The main text's link command is built separately from the span commands, using the
        // config's own LinkAction.
        IMvxAsyncCommand linkCommandDefaultSpan = richTextConfig.LinkAction != null 
            ? _offerActionCommandFactory.Create(richTextConfig.LinkAction, offer)
            : null;

        return new RichText(richTextConfig.Text, textStyles)
        {
            AdditionalTextSpans = additionalTextSpans,
            LinkCommand = linkCommandDefaultSpan
        };
    }
}
