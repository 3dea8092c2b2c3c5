/*
 * Declares per-permission skip flags, read and written by permission name through a bool indexer.
 */
namespace RalbeFen.Core.Services.Permissions;

public interface ISkipPermissionsManager
{
    bool this[string permissionName] { get; set; }
}
