/*
 * Donation offer settings: texts, pending flag, offer type and category, raw content and goal
 * description, slug name, tab ids and counter text.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;

namespace RalbeFen.Core.Model.Discover.Donations;

public class GbDonationOfferConfig : BaseOfferConfig
{
    /// <summary>
    /// With no JsonProperty attributes these members bind by property name, which Newtonsoft
    /// matches case-insensitively when reading.
    /// </summary>
    public string Title { get; set; }
    public string Description { get; set; }
    public bool IsPending { get; set; }
    public BusinessOfferType Type { get; set; }
    public OfferCategory Category{ get; set; }
    public GbDonationContent GbDonationContent { get; set;  }
    public GbDonationGoalDescription GbDonationGoalDescription { get; set; }
    /// <summary>
    /// Returned as the offer's NbaSlug.
    /// </summary>
    public string NbaFilledDonationSlugName { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public string ShowGBDonationCounterText { get; set; }
}
