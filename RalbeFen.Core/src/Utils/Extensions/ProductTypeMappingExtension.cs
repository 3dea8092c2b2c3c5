/*
 * Converts product type values between the API enum and the core enum with two extension methods,
 * each one switch expression with no shared state and no required call order. Every named case
 * pairs members of the same name in both directions, so a listed value survives a round trip: ISDN
 * becomes core ISDN and then API ISDN again. PostpaidBusiness is mapped both ways, but
 * ResolveProduct in ProductExtensions has no case for it, so such a product hits that method's
 * default branch and keeps its Name and Value.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Utils.Extensions;

/// <summary>
/// Maps product types one-to-one by name between the API and core layers; any unmapped value
/// becomes Unknown. A type added to either enum must be added to both switches.
/// </summary>
public static class ProductTypeMappingExtension
{
    /// <summary>
    /// The last three cases are listed Basic before Standard; since each case maps by name, the
    /// order does not affect the result.
    /// </summary>
    public static CoreProductType ToCoreProductType(this RalbeFen.Api.Online.Enums.ProductType productType)
    {
        // The discard arm means an out-of-range value, such as an integer cast to the enum with no
        // named member, returns Unknown instead of throwing. Because Unknown also maps to Unknown,
        // a caller cannot tell an explicit Unknown from an unmapped value.
        return productType switch
        {
            RalbeFen.Api.Online.Enums.ProductType.Unknown => CoreProductType.Unknown,
            RalbeFen.Api.Online.Enums.ProductType.Postpaid => CoreProductType.Postpaid,
            RalbeFen.Api.Online.Enums.ProductType.Mix => CoreProductType.Mix,
            RalbeFen.Api.Online.Enums.ProductType.FixGSMPostpaid => CoreProductType.FixGSMPostpaid,
            RalbeFen.Api.Online.Enums.ProductType.Prepaid => CoreProductType.Prepaid,
            RalbeFen.Api.Online.Enums.ProductType.Zetafon => CoreProductType.Zetafon,
            RalbeFen.Api.Online.Enums.ProductType.Magnum => CoreProductType.Magnum,
            RalbeFen.Api.Online.Enums.ProductType.NonTelco => CoreProductType.NonTelco,
            RalbeFen.Api.Online.Enums.ProductType.Neostrada => CoreProductType.Neostrada,
            RalbeFen.Api.Online.Enums.ProductType.WiFi => CoreProductType.WiFi,
            RalbeFen.Api.Online.Enums.ProductType.Video => CoreProductType.Video,
            RalbeFen.Api.Online.Enums.ProductType.VoIP => CoreProductType.VoIP,
            RalbeFen.Api.Online.Enums.ProductType.PSTN => CoreProductType.PSTN,
            RalbeFen.Api.Online.Enums.ProductType.IDSL => CoreProductType.IDSL,
            RalbeFen.Api.Online.Enums.ProductType.Multipackage => CoreProductType.Multipackage,
            RalbeFen.Api.Online.Enums.ProductType.ISDN => CoreProductType.ISDN,
            RalbeFen.Api.Online.Enums.ProductType.NetflixPremium => CoreProductType.NetflixPremium,
            RalbeFen.Api.Online.Enums.ProductType.NetflixStandard => CoreProductType.NetflixStandard,
            RalbeFen.Api.Online.Enums.ProductType.NetflixBasic => CoreProductType.NetflixBasic,
            RalbeFen.Api.Online.Enums.ProductType.NetflixPremium4U => CoreProductType.NetflixPremium4U,
            RalbeFen.Api.Online.Enums.ProductType.NetflixBasic4U => CoreProductType.NetflixBasic4U,
            RalbeFen.Api.Online.Enums.ProductType.NetflixStandard4U => CoreProductType.NetflixStandard4U,
            RalbeFen.Api.Online.Enums.ProductType.PostpaidBusiness => CoreProductType.PostpaidBusiness,
            _ => CoreProductType.Unknown
        };
    }


    /// <summary>
    /// Reverses ToCoreProductType, with the same 23 named members as that method. Converting a core
    /// value to the API type and back gives the starting value for every listed member.
    /// </summary>
    public static RalbeFen.Api.Online.Enums.ProductType ToProductType(this CoreProductType productType)
    {
        // As in the other direction, a core value with no arm here, including one cast from an
        // undefined integer, returns the API Unknown rather than throwing. A member added to
        // CoreProductType without an arm here is silently reported as Unknown.
        return productType switch
        {
            CoreProductType.Unknown => RalbeFen.Api.Online.Enums.ProductType.Unknown,
            CoreProductType.Postpaid => RalbeFen.Api.Online.Enums.ProductType.Postpaid,
            CoreProductType.Mix => RalbeFen.Api.Online.Enums.ProductType.Mix,
            CoreProductType.FixGSMPostpaid => RalbeFen.Api.Online.Enums.ProductType.FixGSMPostpaid,
            CoreProductType.Prepaid => RalbeFen.Api.Online.Enums.ProductType.Prepaid,
            CoreProductType.Zetafon => RalbeFen.Api.Online.Enums.ProductType.Zetafon,
            CoreProductType.Magnum => RalbeFen.Api.Online.Enums.ProductType.Magnum,
            CoreProductType.NonTelco => RalbeFen.Api.Online.Enums.ProductType.NonTelco,
            CoreProductType.Neostrada => RalbeFen.Api.Online.Enums.ProductType.Neostrada,
            CoreProductType.WiFi => RalbeFen.Api.Online.Enums.ProductType.WiFi,
            CoreProductType.Video => RalbeFen.Api.Online.Enums.ProductType.Video,
            CoreProductType.VoIP => RalbeFen.Api.Online.Enums.ProductType.VoIP,
            CoreProductType.PSTN => RalbeFen.Api.Online.Enums.ProductType.PSTN,
            CoreProductType.IDSL => RalbeFen.Api.Online.Enums.ProductType.IDSL,
            CoreProductType.Multipackage => RalbeFen.Api.Online.Enums.ProductType.Multipackage,
            CoreProductType.ISDN => RalbeFen.Api.Online.Enums.ProductType.ISDN,
            CoreProductType.NetflixPremium => RalbeFen.Api.Online.Enums.ProductType.NetflixPremium,
            CoreProductType.NetflixStandard => RalbeFen.Api.Online.Enums.ProductType.NetflixStandard,
            CoreProductType.NetflixBasic => RalbeFen.Api.Online.Enums.ProductType.NetflixBasic,
            CoreProductType.NetflixPremium4U => RalbeFen.Api.Online.Enums.ProductType.NetflixPremium4U,
            CoreProductType.NetflixBasic4U => RalbeFen.Api.Online.Enums.ProductType.NetflixBasic4U,
            CoreProductType.NetflixStandard4U => RalbeFen.Api.Online.Enums.ProductType.NetflixStandard4U,
            CoreProductType.PostpaidBusiness => RalbeFen.Api.Online.Enums.ProductType.PostpaidBusiness,
            _ => RalbeFen.Api.Online.Enums.ProductType.Unknown
        };
    }
}
