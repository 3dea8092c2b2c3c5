/*
 * Pairs an offer icon type with description text, both fixed at construction.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Discover.Model;

public class IconTextItemModel
{
    public IconTextItemModel(OfferIconTypes iconType, string descriptionText)
    {
        IconType = iconType;
        Description = descriptionText;
    }

    public OfferIconTypes IconType { get; }

    public string Description { get; }
}
