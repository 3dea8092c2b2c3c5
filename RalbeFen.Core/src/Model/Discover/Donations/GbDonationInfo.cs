/*
 * Per-user donation state built from two MSISDN lists, both starting empty rather than null.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.Donations;

public class GbDonationInfo
{
    public List<string> MsisdnsAvailableForDonations { get; set; } = new();

    public List<string> MsisdnsWithActivatedDonations { get; set; } = new();

    public bool IsAnyDonationGiven => MsisdnsWithActivatedDonations.Any();
    /// <summary>
    /// Also true when only available MSISDNs exist; false only when both lists are empty.
    /// </summary>
    public bool IsDonationValid => IsAnyDonationGiven || MsisdnsAvailableForDonations.Any();
    public GBDonationShowingMode ShowGBDonationCounter { get; set; }
}
