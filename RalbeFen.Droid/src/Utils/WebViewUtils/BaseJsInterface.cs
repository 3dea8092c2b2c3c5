/*
 * Base for objects exposed to WebView JavaScript, offering OnCheckTimeout, which runs the delegate
 * given by the subclass.
 */
using System;
using System.Threading.Tasks;
using Android.Webkit;
using Java.Interop;
using Object = Java.Lang.Object;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
	public abstract class BaseJsInterface : Object
	{
		private readonly Func<Task> _checkTimeout;

		protected BaseJsInterface(Func<Task> checkTimeout)
		{
			_checkTimeout = checkTimeout;
		}

		[Export]
		[JavascriptInterface]
		public void OnCheckTimeout()
		{
			// The returned Task is not awaited, so the call returns to JavaScript at once.
			_checkTimeout();
		}
	}
}
