/*
 * Lists the icons an alert can show; the values are implicit, so the member order fixes each
 * number.
 */
using RalbeFen.Core.Interfaces;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public enum AlertIcon
    {
        Error,
        Info,
        Success,
        Warning,
        PermissionContacts,
        PermissionPush,
        Update,
        Locker,
        EmailLocker,
        VasConfirm,
        Contract
    }
}
