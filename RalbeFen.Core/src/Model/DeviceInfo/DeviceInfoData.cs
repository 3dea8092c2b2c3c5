/*
 * Resolved vendor, product and feature names for a device.
 */
namespace RalbeFen.Core.Model.DeviceInfo;

public class DeviceInfoData
{
    public string VendorName { get; set; }
    public string ProductName { get; set; }
    public string ProductFeature { get; set; }
    /// <summary>
    /// Builds a new instance on every read with all strings empty, so changing one result never
    /// affects another.
    /// </summary>
    public static DeviceInfoData Empty => new()
    {
        VendorName = string.Empty,
        ProductName = string.Empty,
        ProductFeature = string.Empty
    };
}
