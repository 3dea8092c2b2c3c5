/*
 * Carries the widget from an OnLoad callback to managed load handlers; P0 returns it exactly as
 * passed to the constructor, which may be null.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Widgets;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public partial class LoadEventArgs : global::System.EventArgs {

		public LoadEventArgs (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0)
		{
			this.p0 = p0;
		}

		global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0;
		public global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget P0 {
			get { return p0; }
		}
	}
}
