/*
 * Carries the widget and model from an OnClickActionReceive callback to managed handlers; P0 and
 * P1 return them exactly as the constructor received them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Model;
using Com.Telvilin.Sdk.Content.Widgets;
using Com.Telvilin.Sdk.Error;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public partial class ClickActionReceiveEventArgs : global::System.EventArgs {

		/// <summary>
		/// Neither argument is checked, so either property may return null.
		/// </summary>
		public ClickActionReceiveEventArgs (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Content.Model.BaseModel p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0;
		public global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget P0 {
			get { return p0; }
		}

		global::Com.Telvilin.Sdk.Content.Model.BaseModel p1;
		public global::Com.Telvilin.Sdk.Content.Model.BaseModel P1 {
			get { return p1; }
		}
	}
}
