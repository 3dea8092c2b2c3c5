/*
 * Settable offer-button data: display and success-alert texts, an analytics event name, button and
 * path types, optional parameters, a deeplink value and a one-time-offer flag.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.Offers.Config;

public interface IOfferButton
{
    string? AnalyticsEvent { get; set; }
    string? SuccessAlertTitle { get; set; }
    string? SuccessAlertDescription { get; set; }
    string? Text { get; set; }
    OfferButtonType ButtonType { get; set; }
    Dictionary<string, string>? Parameters { get; set; }
    string? DeeplinkValue { get; set; }
    OfferPathType OfferPathType { get; set; }
    bool IsOneTimeOffer { get; set; }
}
