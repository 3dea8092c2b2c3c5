/*
 * Tab item that reports its service type.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public interface IServiceItem
    {
        ServiceType Type { get; }
    }
}
