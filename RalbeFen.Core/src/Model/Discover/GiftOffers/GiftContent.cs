/*
 * Raw gift content held as flat strings: status, type, expiry date and the business-id and hash-id
 * fields are all unparsed text. GiftInfo declares members of the same names in typed form, with
 * enum status and type, a DateTime expiry and a business-id-to-hash dictionary.
 */
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftContent
{
    public string Name { get; set; }
    public string Description { get; set; }
    public string ActivatedByHashId { get; set; }
    public string AvailableForBusinessIds { get; set; }
    public string ActivationHashIds { get; set; }
    public string BonusDescription { get; set; }
    public string SmallIconOnDarkUrl { get; set; }
    public string SmallIconOnLightUrl { get; set; }
    public string LargeIconOnDarkUrl { get; set; }
    public string LargeIconOnLightUrl { get; set; }
    public string ServiceId { get; set; }
    public string PackageId { get; set; }
    public string ShortDescription { get; set; }
    /// <summary>
    /// Status and Type are free text here; GiftInfo holds them as GiftStatus and GiftType.
    /// </summary>
    public string Status { get; set; }
    public string TermsDescription { get; set; }
    public string Type { get; set; }
    public string ValidUntilDate { get; set; }
    public string TimeForTelvilin { get; set; }
    public string GiftOpenedStatusText { get; set; }
    public string GiftActivatedStatusText { get; set; }
    public OfferVoucher Voucher { get; set; }
    public OfferActionItem ButtonAction { get; set; }
    /// <summary>
    /// Each description line arrives as a separate icon string and text string; GiftInfo holds one
    /// GiftDescriptionItem per line, with an OfferIconTypes icon.
    /// </summary>
    public string FirstDescriptionIcon { get; set; }
    public string FirstDescriptionText { get; set; }
    public string SecondDescriptionIcon { get; set; }
    public string SecondDescriptionText { get; set; }
    public string ThirdDescriptionIcon { get; set; }
    public string ThirdDescriptionText { get; set; }
    public string SuccessTitle { get; set; }
    public string FirstSuccessDescriptionIcon { get; set; }
    public string FirstSuccessDescriptionText { get; set; }
    public string SecondSuccessDescriptionIcon { get; set; }
    public string SecondSuccessDescriptionText { get; set; }
    public string ThirdSuccessDescriptionIcon { get; set; }
    public string ThirdSuccessDescriptionText { get; set; }
}
