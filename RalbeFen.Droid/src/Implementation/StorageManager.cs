/*
 * Saves a stream into the device's Downloads area and opens it in a viewer app.
 * OpenFileStreamAsync checks its input, then chooses a path by API level. From API 29 on, it
 * inserts a MediaStore entry and writes through a file descriptor without asking for permission.
 * Below API 29, it first asks for storage permission through the permissions service, writes into
 * the public Downloads directory and exposes the file through the app's FileProvider. Both paths
 * end in OpenUri, which starts a view intent. Once past the input checks, the caller's stream is
 * closed, and exceptions are logged and reported as false.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Webkit;
using Java.IO;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Core.Model.Permissions;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using AndroidX.Core.Content;
using Uri = Android.Net.Uri;

namespace RalbeFen.Droid.Implementation
{
    public class StorageManager : IStorageManager
    {
        private readonly IPermissionsService _permissionsService;
        public StorageManager(IPermissionsService permissionsService)
        {
            _permissionsService = permissionsService;
        }

        /// <summary>
        /// Returns true only when the file was written and the view intent was started; the caller
        /// gives up ownership of the stream.
        /// </summary>
        public async Task<bool> OpenFileStreamAsync(Stream stream, string fileName)
        {
            if (stream == null || string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            var success = false;
            try
            {
                // API level 29 is Android 10, where MediaStore can write into Downloads without
                // the storage permission.
                if ((int) Build.VERSION.SdkInt >= 29)
                {
                    success = await SaveAndOpenFromAndroidQ(stream, fileName);
                }
                else
                {
                    PermissionStatus permissionResult = await _permissionsService.AskForPermissionWithForcingCustomAlert<ReadWriteStoragePermission>();

                    if (permissionResult != PermissionStatus.Granted)
                    {
                        stream.Close();
                        return false;
                    }

                    success = await SaveAndOpenBelowAndroidQ(stream, fileName);
                }
            }
            catch (Exception e)
            {
                // An exception anywhere, including from starting the activity, leaves success
                // false.
                Log.Exception(this, "Exception when saving stream", e);
            }
            finally
            {
                stream.Close();
            }

            return success;
        }

        private static async Task<bool> SaveAndOpenBelowAndroidQ(Stream stream, string fileName)
        {
            var dcimFolder = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads)?.AbsolutePath;

            if (string.IsNullOrEmpty(dcimFolder))
            {
                return false;
            }

            // Spaces, colons and commas become underscores, so "Report 1, v2.pdf" becomes
            // "Report_1__v2.pdf"; an existing file with that name is deleted and replaced.
            var fullPath = Path.Combine(dcimFolder, fileName.Replace(" ", "_").Replace(":", "_").Replace(",", "_"));
            var file = new Java.IO.File(fullPath);
            if (file.Exists())
            {
                file.Delete();
            }

            await using (var fileStream = System.IO.File.Open(fullPath, FileMode.Create))
            {
                await stream.CopyToAsync(fileStream);
            }

            var extension = MimeTypeMap.GetFileExtensionFromUrl(fullPath);
            var mimeType = MimeTypeMap.Singleton?.GetMimeTypeFromExtension(extension);

            var javaFile = new Java.IO.File(fullPath);
            // Builds a content URI under the authority "<package>.fileprovider" so another app can
            // read the file.
            var contentUri = FileProvider.GetUriForFile(
                Android.App.Application.Context,
                $"{Android.App.Application.Context.PackageName}.fileprovider",
                javaFile
            );
        
            OpenUri(contentUri, mimeType);
            return true;
        }

        private static async Task<bool> SaveAndOpenFromAndroidQ(Stream stream, string fileName)
        {
            var contentResolver = Android.App.Application.Context.ContentResolver;
            if (contentResolver == null)
            {
                return false;
            }

            var newFileName = fileName.Replace(" ", "_").Replace(":", "_").Replace(",", "_");
            var dotIndex = newFileName.LastIndexOf('.');

            // A millisecond timestamp is added before the extension, so "my file.pdf" becomes
            // "my_file_<millis>.pdf". Taking the extension from fileName works because each
            // replacement keeps the length, so dotIndex matches in both strings.
            var uniquifyFile = dotIndex < 0 ?
                $"{newFileName}_{DateTime.Now.ToUnixTimeMilliseconds()}" :
                $"{newFileName.Substring(0, dotIndex)}_{DateTime.Now.ToUnixTimeMilliseconds()}{fileName.Substring(dotIndex, fileName.Length - dotIndex)}";

            newFileName = uniquifyFile;

            var fileContentValues = new ContentValues();
            fileContentValues.Put("title", newFileName);
            fileContentValues.Put("_display_name", newFileName);
            // The file is stored in a fixed subfolder under Downloads.
            fileContentValues.Put("relative_path",
                Android.OS.Environment.DirectoryDownloads + Java.IO.File.Separator + "dravarix");

            var contentUri = MediaStore.Files.GetContentUri("external");
            if (contentUri == null)
            {
                return false;
            }

            // Insert creates the MediaStore row and returns its URI; null means the row was not
            // created, and the method returns false.
            var uri = contentResolver.Insert(contentUri, fileContentValues);
            if (uri == null)
            {
                return false;
            }

            using var descriptor = contentResolver.OpenFileDescriptor(uri, "w");
            using var fileDescriptor = descriptor?.FileDescriptor;
            using var output = new FileOutputStream(fileDescriptor);

            var buf = new byte[1024];
            int len;
            // Copies in 1 KB chunks until ReadAsync returns 0 at the end of the stream.
            while ((len = await stream.ReadAsync(buf, 0, buf.Length)) > 0)
            {
                await output.WriteAsync(buf, 0, len);
            }

            output.Close();
            descriptor?.Close();

            // With no dot, LastIndexOf gives -1, so dot is 0 and the whole lowercased name is
            // looked up as the extension; the MIME type may then be null.
            var dot = fileName.LastIndexOf('.') + 1;
            var ext = fileName.Substring(dot, fileName.Length - dot).ToLower();
            var mimeType = MimeTypeMap.Singleton?.GetMimeTypeFromExtension(ext);
            OpenUri(uri, mimeType);

            return true;
        }

        private static void OpenUri(Uri uri, string mimeType)
        {
            // Grants read access on the URI to this app's own package before handing it to the
            // viewer.
            Android.App.Application.Context.GrantUriPermission(
                Android.App.Application.Context.PackageName,
                uri,
                ActivityFlags.GrantReadUriPermission);

            var intent = new Intent(Intent.ActionView);
            // NoHistory keeps the viewer out of the back stack, and NewTask is needed because the
            // activity is started from the application context rather than from an activity.
            intent.AddFlags(ActivityFlags.NoHistory);
            intent.AddFlags(ActivityFlags.NewTask);
            // Lets the app that handles the intent read the content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.SetDataAndType(uri, mimeType);
            Android.App.Application.Context.StartActivity(intent);
        }
    }
}
