/*
 * A VAS tile config that adds nothing to the shared prepaid config.
 */
namespace RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile
{
    public class PrepaidVasGiftTileConfig : BasePrepaidGiftTileConfig
    {
    }
}
