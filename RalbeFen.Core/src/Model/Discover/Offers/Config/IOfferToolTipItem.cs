/*
 * A single settable, nullable tooltip text for an offer item.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config;

public interface IOfferToolTipItem
{
    string? ToolTipText { get; set; }
}
