/*
 * A device row with a name and value pair. Its Type is fixed to ServiceType.Devices for every
 * instance.
 */
#nullable enable
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanDeviceItem : IInstalmentPlanItems
{
    public string Name { get; }
    public string Value { get; }
    public ServiceType Type { get; } = ServiceType.Devices;

    public InstalmentPlanDeviceItem(string name, string value)
    {
        Name = name;
        Value = value;
    }
}
