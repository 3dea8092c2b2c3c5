/*
 * Lists illustration kinds for a ghost item; the values are implicit, so reordering the members
 * renumbers them.
 */
namespace RalbeFen.Core.Model.RemoteAction
{
    public enum GhostIllustrationType
    {
        EmptyDefault,
        EmptyTv,
        EmptyInternet,
        EmptyDevice,
        None,
        MarketplaceAd,
        ThirdPartyAd,
        YSDS
    }
}
