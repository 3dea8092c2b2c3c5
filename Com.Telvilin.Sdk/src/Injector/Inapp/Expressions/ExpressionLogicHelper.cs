/*
 * Wraps a Java helper whose one static method decides whether a condition holds for an event,
 * given an attribute name, a logic string, a type string and a value object. The C# side only
 * marshals. It turns the three strings into JNI local references and passes the event and value by
 * their existing handles. It then calls the Java method, returns its boolean, and frees the
 * strings afterwards. The public constructor makes a plain Java instance, though the static check
 * does not need one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='ExpressionLogicHelper']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/expressions/ExpressionLogicHelper", DoNotGenerateAcw=true)]
	public class ExpressionLogicHelper : global::Java.Lang.Object {
		/// <summary>
		/// All constructor and method lookups go through this table, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/expressions/ExpressionLogicHelper", typeof (ExpressionLogicHelper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		/// <summary>
		/// Wraps an existing Java object. Protected so subclasses and the runtime can reach it.
		/// </summary>
		protected ExpressionLogicHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='ExpressionLogicHelper']/constructor[@name='ExpressionLogicHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExpressionLogicHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it
			// first and the runtime is building the wrapper. A second Java instance must not be
			// made in that case.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split so SetHandle ties the new Java object to this wrapper before
			// FinishCreateInstance completes the Java constructor. GetType() lets a managed
			// subclass map to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='ExpressionLogicHelper']/method[@name='isConditionFullfiled' and count(parameter)=5 and parameter[1][@type='com.telvilin.sdk.event.Event'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.telvilin.sdk.injector.inapp.net.model.eventTrigger.Value']]"
		[Register ("isConditionFullfiled", "(Lcom/telvilin/sdk/event/Event;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/eventTrigger/Value;)Z", "")]
		public static unsafe bool IsConditionFullfiled (global::Com.Telvilin.Sdk.Event.Event? e, string? attributeName, string? logic, string? type, global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value? value)
		{
			// Each string gets its own local reference. Null strings become zero handles that Java
			// sees as null.
			IntPtr native_attributeName = JNIEnv.NewString (attributeName);
			IntPtr native_logic = JNIEnv.NewString (logic);
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Objects are passed by their current handles; a null event or value becomes a
				// zero handle.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue (native_attributeName);
				__args [2] = new JniArgumentValue (native_logic);
				__args [3] = new JniArgumentValue (native_type);
				__args [4] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The signature fixes the argument order as Event, three strings, then Value, so
				// the __args slots must keep that order.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isConditionFullfiled.(Lcom/telvilin/sdk/event/Event;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/eventTrigger/Value;)Z", __args);
				return __rm;
			} finally {
				// All three string references are freed even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_attributeName);
				JNIEnv.DeleteLocalRef (native_logic);
				JNIEnv.DeleteLocalRef (native_type);
				// KeepAlive keeps e and value reachable until here, so their handles stay valid
				// for the whole Java call.
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (value);
			}
		}
	}
}
