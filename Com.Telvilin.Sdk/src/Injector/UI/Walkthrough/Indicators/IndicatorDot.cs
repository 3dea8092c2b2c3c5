/*
 * Wraps a Java FrameLayout subclass built from a context, two color ints and a size, with an
 * ActivateDot method taking a boolean. Instances come from one of two places: the constructor,
 * which creates the Java object, or the static Create method, which calls a Java factory and wraps
 * what it returns. ActivateDot works in both directions. Managed calls forward to the Java method.
 * When a managed subclass overrides it, Java calls arrive through n_ActivateDot_Z and are
 * dispatched to that override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorDot']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorDot", DoNotGenerateAcw=true)]
	public class IndicatorDot : global::Android.Widget.FrameLayout {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Member table used by the constructor, ActivateDot and Create to find their Java
		/// counterparts by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorDot", typeof (IndicatorDot));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IndicatorDot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorDot']/constructor[@name='IndicatorDot' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;III)V", "")]
		public unsafe IndicatorDot (global::Android.Content.Context context, int activeColor, int inactiveColor, int size) : base (((IntPtr) 0), JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so the constructor must
			// not create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null context is sent as a zero handle; the ints are passed by value, so a size
				// of 24 reaches Java as 24 with no managed check.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (activeColor);
				__args [2] = new JniArgumentValue (inactiveColor);
				__args [3] = new JniArgumentValue (size);
				// GetType() lets a managed subclass be created as its own Java class instead of
				// plain IndicatorDot.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;III)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;III)V", this, __args);
			} finally {
				// Keeps context reachable until construction has finished on the Java side.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of activateDot; created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_activateDot_Z;
#pragma warning disable 0169
		static Delegate GetActivateDot_ZHandler ()
		{
			if (cb_activateDot_Z == null)
				cb_activateDot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ActivateDot_Z);
			return cb_activateDot_Z;
		}

		static void n_ActivateDot_Z (IntPtr jnienv, IntPtr native__this, bool isActivating)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be
			// released here; the result is treated as non-null.
			global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorDot __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorDot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the call to the managed override, if one exists.
			__this.ActivateDot (isActivating);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorDot']/method[@name='activateDot' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("activateDot", "(Z)V", "GetActivateDot_ZHandler")]
		public virtual unsafe void ActivateDot (bool isActivating)
		{
			const string __id = "activateDot.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isActivating);
			try {
				// The runtime calls the Java method virtually when this object's type is the
				// declaring type, and non-virtually otherwise, so an override that calls
				// base.ActivateDot runs the Java implementation instead of re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorDot']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("create", "(Landroid/content/Context;III)Lcom/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorDot;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorDot Create (global::Android.Content.Context context, int activeColor, int inactiveColor, int size)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (activeColor);
				__args [2] = new JniArgumentValue (inactiveColor);
				__args [3] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;III)Lcom/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorDot;", __args);
				// TransferLocalRef hands the factory's returned reference to the wrapper; a null
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorDot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the static Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
