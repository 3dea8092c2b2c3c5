/*
 * Device option that adds a hex color string to the base option.
 */
namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class OfferDeviceColorOption : OfferDeviceOption
    {
        public string HexColor { get; set; }
    }
}
