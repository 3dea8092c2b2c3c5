/*
 * Typed gift data: status and type are enums, the expiry is a DateTime, activation hashes are
 * keyed by business id, and there are three plain and three success description items, alongside
 * names, icon URLs, voucher and button action.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftInfo
{
    public string ActivatedByHashId { get; set; }

    /// <summary>
    /// Maps a business id to its activation hash; GiftContent has only the two flat strings
    /// AvailableForBusinessIds and ActivationHashIds.
    /// </summary>
    public IDictionary<string, string> ActivationHashesForBusinessIds { get; set; }
    public string BonusDescription { get; set; }

    public string Description { get; set; }

    public string SmallIconOnDarkUrl { get; set; }

    public string SmallIconOnLightUrl { get; set; }

    public string LargeIconOnDarkUrl { get; set; }

    public string LargeIconOnLightUrl { get; set; }

    public string Name { get; set; }

    public string ServiceId { get; set; }

    public string PackageId { get; set; }

    public string ShortDescription { get; set; }

    public GiftStatus Status { get; set; }

    public string TermsDescription { get; set; }

    public GiftType Type { get; set; }

    public DateTime ValidUntil { get; set; }

    public string TimeForTelvilin { get; set; }

    public string GiftOpenedStatusText { get; set; }

    public string GiftActivatedStatusText { get; set; }

    public OfferVoucher Voucher { get; set; }

    public OfferActionItem ButtonAction { get; set; }

    public GiftDescriptionItem FirstDescription { get; set; }

    public GiftDescriptionItem SecondDescription { get; set; }

    public GiftDescriptionItem ThirdDescription { get; set; }

    public string SuccessTitle { get; set; }

    public GiftDescriptionItem FirstSuccessDescription { get; set; }

    public GiftDescriptionItem SecondSuccessDescription { get; set; }

    public GiftDescriptionItem ThirdSuccessDescription { get; set; }

    /// <summary>
    /// GiftContent has no such member; GiftOfferConfig declares a JSON-bound flag of this name.
    /// </summary>
    public bool TargetNumberWordingIsInactive { get; set; }
}
