/*
 * Login kinds an offer can target, including combined choices such as FullOrQuick.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config;

public enum OfferUserLoginType
{
    Full,
    Quick,
    FullOrQuick,
    FullOrPrepaidQuick,
    PrepaidQuick,
    Prepaid,
    NonPrepaid,
    NonBilling
}
