/*
 * Connection snapshot: whether the device is connected, whether it is on wifi, and its device
 * type.
 */
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.Model.QuickLogin;

public class NetworkStatus
{
    public bool IsWifi { get; set; }
    public bool IsConnected { get; set; }
    public DeviceType DeviceType { get; set; }
}
