/*
 * Raw donation content whose MSISDN lists are each held as one unparsed string.
 */
namespace RalbeFen.Core.Model.Discover.Donations;

public class GbDonationContent
{
    public string GbDonationAvailableForMsisdns { get; set; }
    public string GbDonationActivatedForMsisdns { get; set; }
}
