/*
 * A VAS gift tile that inherits all behaviour and only fixes its config type.
 */
namespace RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile
{
    public class PrepaidVasGiftTile : BasePrepaidGiftTile<PrepaidVasGiftTileConfig>
    {
    }
}
