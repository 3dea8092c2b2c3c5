/*
 * Lets a page in a WebView pick an image. A file-chooser request opens the system chooser for
 * openable image content from the current top activity. The pick result comes back through that
 * activity's ActivityResult event and is handed to the page through the stored callback.
 */
using Android.Content;
using Android.Webkit;
using RalbeFen.Droid.Views;
using MvvmCross;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class ChatWebChromeClient : WebChromeClient
    {
        private const int FILE_CHOOSER_RESULT_CODE = 11;
        private const string IMAGE_TYPE = "image/*";

        /// <summary>
        /// Holds the WebView's callback between OnShowFileChooser and the matching activity result.
        /// </summary>
        private IValueCallback _filePathCallback;

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            _filePathCallback = filePathCallback;

            var contentSelectionIntent = new Intent(Intent.ActionGetContent);
            contentSelectionIntent.AddCategory(Intent.CategoryOpenable);
            contentSelectionIntent.SetType(IMAGE_TYPE);
            var chooserIntent = Intent.CreateChooser(contentSelectionIntent, string.Empty);
            // Returning false tells the WebView that no chooser was shown when the top activity is
            // not a BaseView.
            if (Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity is not BaseView activity)
            {
                return false;
            }

            activity.ActivityResult += OnActivityResult;
            activity.StartActivityForResult(chooserIntent, FILE_CHOOSER_RESULT_CODE);
            return true;
        }

        private void OnActivityResult(int resultCode, Android.App.Result result, Intent intent)
        {
            // Only a result carrying the chooser's code and a picked URI is passed on. Any other
            // result, including a cancelled pick with no data, sends null so the page's file input
            // is released.
            if (resultCode == FILE_CHOOSER_RESULT_CODE && intent?.Data != null && _filePathCallback != null)
            {
                _filePathCallback.OnReceiveValue(new[] { intent.Data });
            }
            else
            {
                _filePathCallback?.OnReceiveValue(null);
            }

            // Cleared so a later result is not delivered to a callback already answered.
            _filePathCallback = null;
        }
    }
}
