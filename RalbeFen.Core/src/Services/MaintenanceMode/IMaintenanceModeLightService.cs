/*
 * Declares checks of service names against maintenance-mode-light flags, whose names are the
 * constants below, plus an alert for a blocked service.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.MaintenanceMode;

public interface IMaintenanceModeLightService
{
    bool CheckIfMaintenanceModeLightBlockedService(string serviceName);

    Task ShowAlertForMaintenanceModeLightBlockedService(BaseViewModel viewModel, System.Func<Task> buttonAction = null);

    bool IsAnyMaintenanceModeLightFlagSet(params string[] serviceNames);
}

public static class MaintenanceModeLightFlags
{
    /// <summary>
    /// nameof makes each value equal its identifier, so PAY_ONLINE_FLAG holds "PAY_ONLINE_FLAG",
    /// and renaming a constant changes the stored string.
    /// </summary>
    public const string PAY_ONLINE_FLAG = nameof(PAY_ONLINE_FLAG);
    public const string PAY_TOP_UP_FLAG = nameof(PAY_TOP_UP_FLAG);
    public const string PAY_INVOICE_FLAG = nameof(PAY_INVOICE_FLAG);
}
