/*
 * Plain device option with display text and a description.
 */
namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class OfferDeviceOption : IOfferDeviceOption
    {
        public string Text { get; set; }

        public string Description { get; set; }
    }
}
