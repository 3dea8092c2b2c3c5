/*
 * One gift description line: an icon type and its text.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftDescriptionItem
{
    public OfferIconTypes Icon { get; set; }
    public string Text { get; set; }
}
