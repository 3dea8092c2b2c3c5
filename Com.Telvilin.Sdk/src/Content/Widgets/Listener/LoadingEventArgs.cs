/*
 * Carries an OnLoading callback to managed handlers: P0 is the widget and P1 the boolean flag,
 * both returned exactly as passed to the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Widgets;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public partial class LoadingEventArgs : global::System.EventArgs {

		public LoadingEventArgs (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0;
		public global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}
}
