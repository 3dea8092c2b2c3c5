/*
 * Reads and writes the Android system clipboard as plain text through the ClipboardManager system
 * service.
 */
using System;
using Android.App;
using Android.Content;
using Java.Lang;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using Exception = System.Exception;

namespace RalbeFen.Droid.Implementation
{
    public class ClipBoardService : IClipBoardService
    {
        public string GetClipboardString()
        {
            var clipBoardManager = Application.Context.GetSystemService(Context.ClipboardService) as ClipboardManager;
            // Only the first item of the primary clip is read; a missing service, clip or item
            // gives null instead of an exception.
            var item = clipBoardManager?.PrimaryClip?.GetItemAt(0);
            var str = item?.Text;

            return str;
        }

        public bool SetClipboardString(string copyString)
        {
            // Null or empty text is refused with false, and the current clip is left in place.
            if (string.IsNullOrEmpty(copyString))
                return false;

            var clipBoardManager = Application.Context.GetSystemService(Context.ClipboardService) as ClipboardManager;
            if (clipBoardManager == null) return false;
            var clip = ClipData.NewPlainText("text", copyString);
            clipBoardManager.PrimaryClip = clip;
            return true;
        }
    }
}
