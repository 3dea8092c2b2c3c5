/*
 * Reads and writes a skip flag for each permission name in app settings, with false as the default
 * value.
 */
namespace RalbeFen.Core.Services.Permissions
{
    public class SkipPermissionsManager : ISkipPermissionsManager
    {
        public bool this[string permissionName]
        {
            get { return AppSettings.LoadObject(permissionName, false); }
            set { AppSettings.SaveObject(permissionName, value); }
        }
    }
}
