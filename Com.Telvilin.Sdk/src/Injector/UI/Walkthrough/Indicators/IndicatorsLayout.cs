/*
 * Wraps a Java LinearLayout subclass that is built from a context and an attribute set, the pair
 * used when a view is inflated from XML. It exposes two overridable int methods, CreateDots and
 * ActivateIndicator. Each method has a managed-to-Java path that forwards through the shared
 * _members table. It also has a Java-to-managed path: a lazily created delegate plus a static
 * callback that finds the managed peer and calls the virtual method. Both paths meet in the
 * virtual method, so an override in a managed subclass is reached from Java calls too.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorsLayout']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorsLayout", DoNotGenerateAcw=true)]
	public class IndicatorsLayout : global::Android.Widget.LinearLayout {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Member table shared by the constructor and both methods; every id below must match a
		/// Java name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/ui/walkthrough/indicators/IndicatorsLayout", typeof (IndicatorsLayout));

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

		protected IndicatorsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorsLayout']/constructor[@name='IndicatorsLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe IndicatorsLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (((IntPtr) 0), JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as happens when the runtime
			// builds a peer for a view Java created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; like context, it is then sent as a zero handle.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// GetType() makes a managed subclass get its own Java class rather than plain
				// IndicatorsLayout.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle was set just before, so calls back from the Java constructor can find
				// this object.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to activateIndicator, created once on demand.
		/// </summary>
		static Delegate cb_activateIndicator_I;
#pragma warning disable 0169
		static Delegate GetActivateIndicator_IHandler ()
		{
			if (cb_activateIndicator_I == null)
				cb_activateIndicator_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ActivateIndicator_I);
			return cb_activateIndicator_I;
		}

		static void n_ActivateIndicator_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			// DoNotTransfer because the JNI caller owns this reference; the peer lookup result is
			// treated as non-null.
			global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorsLayout __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivateIndicator (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorsLayout']/method[@name='activateIndicator' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("activateIndicator", "(I)V", "GetActivateIndicator_IHandler")]
		public virtual unsafe void ActivateIndicator (int position)
		{
			const string __id = "activateIndicator.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			try {
				// Chooses between virtual and non-virtual Java calls by comparing this object's
				// type with the declaring type, so a managed override calling base reaches the
				// Java code without recursion.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to createDots, created once on demand.
		/// </summary>
		static Delegate cb_createDots_I;
#pragma warning disable 0169
		static Delegate GetCreateDots_IHandler ()
		{
			if (cb_createDots_I == null)
				cb_createDots_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CreateDots_I);
			return cb_createDots_I;
		}

		/// <summary>
		/// Entry point for Java calls to createDots; count arrives exactly as Java passed it.
		/// </summary>
		static void n_CreateDots_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorsLayout __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.UI.Walkthrough.Indicators.IndicatorsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed override of CreateDots handles Java-originated calls.
			__this.CreateDots (count);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.walkthrough.indicators']/class[@name='IndicatorsLayout']/method[@name='createDots' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createDots", "(I)V", "GetCreateDots_IHandler")]
		public virtual unsafe void CreateDots (int count)
		{
			const string __id = "createDots.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// count goes to Java unchanged, with no managed range check, so a negative value
			// reaches the Java method as is.
			__args [0] = new JniArgumentValue (count);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
