/*
 * MAUI platform permission subclass with no overrides, so the base platform behavior applies
 * unchanged.
 */
using Microsoft.Maui.ApplicationModel;

namespace RalbeFen.Core.Model.Permissions;

public sealed class ReadWriteStoragePermission : Microsoft.Maui.ApplicationModel.Permissions.BasePlatformPermission
{
}
