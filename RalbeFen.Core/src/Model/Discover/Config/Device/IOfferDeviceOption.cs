/*
 * Holds one option of an offer device as a single text value.
 */
namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public interface IOfferDeviceOption
    {
        string Text { get; set; }
    }
}
