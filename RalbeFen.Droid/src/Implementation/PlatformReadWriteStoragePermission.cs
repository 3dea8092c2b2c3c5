/*
 * Declares a MAUI platform permission that covers both reading and writing external storage, with
 * each marked as needing a runtime request, and exposes it through IReadWriteStoragePermission.
 */
using Android;
using AndroidX.Core.Content;
using Java.IO;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using Microsoft.Maui.ApplicationModel;

namespace RalbeFen.Droid.Implementation
{
    public class PlatformReadWriteStoragePermission : Permissions.BasePlatformPermission, IReadWriteStoragePermission
    {
        public (string androidPermission, bool isRuntime)[] RequiredPermissions => new[]
        {
            (Manifest.Permission.ReadExternalStorage, true),
            (Manifest.Permission.WriteExternalStorage, true)
        };
        
    }
}
