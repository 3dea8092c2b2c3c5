/*
 * Turns a raw device info string into a DeviceInfoData model.
 */
using RalbeFen.Core.Model.DeviceInfo;

namespace RalbeFen.Core.Utils.Device
{
    public interface IDeviceInfoUtils
    {
        DeviceInfoData GetTranslatedInfo(string data);
    }
}
