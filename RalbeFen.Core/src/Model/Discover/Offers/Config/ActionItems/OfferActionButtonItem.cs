/*
 * Button action item that adds nothing to OfferActionItem but gives buttons their own type.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.ActionItems;

public class OfferActionButtonItem : OfferActionItem
{
}
