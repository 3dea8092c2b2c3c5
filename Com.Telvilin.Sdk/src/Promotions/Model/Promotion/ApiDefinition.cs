/*
 * Exposes three Java promotion model classes to .NET code as managed peers. ActivatePromotion is
 * built from a key and a value string, DiscountModeDetails holds a list of DiscountStep objects
 * plus a trigger string, and DiscountStep holds two nullable java.lang.Integer values. Calls from
 * C# go through each class's static JniPeerMembers, which finds Java methods by name-and-signature
 * strings and invokes them on the Java object behind Handle. Calls from Java into an overriding
 * managed subclass come back through the n_ callbacks, which the Register attributes reach via
 * handler methods that lazily cache one delegate per callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='ActivatePromotion']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/ActivatePromotion", DoNotGenerateAcw=true)]
	public sealed class ActivatePromotion : global::Java.Lang.Object {
		/// <summary>
		/// Bound to the JNI class name, so every method lookup and instance creation below resolves
		/// against that Java class. It is shared by all instances of the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/ActivatePromotion", typeof (ActivatePromotion));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer members rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer members to the base class, which uses them for JNI calls made on
		/// this instance.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class that marks where Java's own implementation begins for this binding.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The base class compares the runtime type with this type. A managed subclass whose
		/// override calls base can then reach the Java method directly instead of looping back into
		/// the override.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over javaReference and frees it, or leaves it to the caller.
		/// </summary>
		internal ActivatePromotion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts with no Java object and creates one here. A null key or value reaches the Java
		/// constructor as a null reference.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ActivatePromotion (string? key, string? value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// A non-zero Handle means a Java object is already attached, for example when Java
			// itself created the instance. Creating a second one here would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each NewString returns a new local reference. Both must be freed below, whether or
			// not construction succeeds.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// Uses the runtime type, not ActivatePromotion, so instance creation is based on
				// the actual managed type being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this peer own the returned reference. Setting the handle
				// before FinishCreateInstance lets the constructor call find the managed peer for
				// this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the two string arguments, in the same
				// key-then-value order as the signature.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references are limited per JNI frame, so these are released as soon as the
				// constructor call no longer needs them.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountModeDetails']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/DiscountModeDetails", DoNotGenerateAcw=true)]
	public class DiscountModeDetails : global::Java.Lang.Object {
		/// <summary>
		/// Same peer-member setup as above, bound to the DiscountModeDetails Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/DiscountModeDetails", typeof (DiscountModeDetails));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal because this class is not sealed, so subclasses can wrap
		/// existing Java objects too.
		/// </summary>
		protected DiscountModeDetails (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The no-argument Java constructor is used, so null stands for the empty argument array in
		/// both creation steps.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DiscountModeDetails ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
#pragma warning disable 0169
		/// <summary>
		/// Filled only on the first GetGetDiscountStepsHandler call and reused after that.
		/// </summary>
		static Delegate cb_getDiscountSteps;
#pragma warning restore 0169

		/// <summary>
		/// Named in the getter's Register attribute. It supplies the delegate Java invokes when
		/// getDiscountSteps is called on an object whose managed type overrides DiscountSteps.
		/// </summary>
		static Delegate GetGetDiscountStepsHandler ()
		{
			if (cb_getDiscountSteps == null)
				cb_getDiscountSteps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscountSteps);
			return cb_getDiscountSteps;
		}

		/// <summary>
		/// Runs when Java calls getDiscountSteps on such an object. It finds the managed peer,
		/// reads the possibly overridden property, and returns a Java list reference.
		/// </summary>
		static IntPtr n_GetDiscountSteps (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to this object belongs to the JNI caller and
			// must not be freed here.
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a new local reference that Java takes as the return
			// value. A null list becomes a null reference.
			return JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>.ToLocalJniHandle (__this.DiscountSteps);
		}
#pragma warning disable 0169
		static Delegate cb_setDiscountSteps_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetSetDiscountSteps_Ljava_util_List_Handler ()
		{
			if (cb_setDiscountSteps_Ljava_util_List_ == null)
				cb_setDiscountSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDiscountSteps_Ljava_util_List_);
			return cb_setDiscountSteps_Ljava_util_List_;
		}

		static void n_SetDiscountSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_discountSteps)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking ownership, because the JNI caller still
			// holds that reference.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>? discountSteps = JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>.FromJniHandle (native_discountSteps, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscountSteps = discountSteps;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountModeDetails']/method[@name='getDiscountSteps' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>? DiscountSteps {
			// The third argument names the handler above, which links the Java getter back to this
			// property for managed subclasses.
			[Register ("getDiscountSteps", "()Ljava/util/List;", "GetGetDiscountStepsHandler")]
			get {
				// The text before the dot is the Java method name, and the rest is its JNI
				// signature. Here that is getDiscountSteps, taking no arguments and returning
				// java.util.List.
				const string __id = "getDiscountSteps.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference. A null
				// Java result gives a null IList.
				return JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDiscountSteps", "(Ljava/util/List;)V", "GetSetDiscountSteps_Ljava_util_List_Handler")]
			set {
				const string __id = "setDiscountSteps.(Ljava/util/List;)V";
				// Converts value into a Java list reference for the call. A null value is passed
				// to Java as null.
				IntPtr native_value = JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed after the call, even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has finished with the list built
					// from it.
					GC.KeepAlive (value);
				}
			}
		}
#pragma warning disable 0169
		static Delegate cb_getDiscountUsageTrigger;
#pragma warning restore 0169

		static Delegate GetGetDiscountUsageTriggerHandler ()
		{
			if (cb_getDiscountUsageTrigger == null)
				cb_getDiscountUsageTrigger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscountUsageTrigger);
			return cb_getDiscountUsageTrigger;
		}

		static IntPtr n_GetDiscountUsageTrigger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string to the caller. A null managed string becomes a null
			// reference.
			return JNIEnv.NewString (__this.DiscountUsageTrigger);
		}
#pragma warning disable 0169
		static Delegate cb_setDiscountUsageTrigger_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetDiscountUsageTrigger_Ljava_lang_String_Handler ()
		{
			if (cb_setDiscountUsageTrigger_Ljava_lang_String_ == null)
				cb_setDiscountUsageTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDiscountUsageTrigger_Ljava_lang_String_);
			return cb_setDiscountUsageTrigger_Ljava_lang_String_;
		}

		static void n_SetDiscountUsageTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_discountUsageTrigger)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountModeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The caller keeps ownership of
			// native_discountUsageTrigger.
			string? discountUsageTrigger = JNIEnv.GetString (native_discountUsageTrigger, JniHandleOwnership.DoNotTransfer);
			__this.DiscountUsageTrigger = discountUsageTrigger;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountModeDetails']/method[@name='getDiscountUsageTrigger' and count(parameter)=0]"
		public virtual unsafe string? DiscountUsageTrigger {
			[Register ("getDiscountUsageTrigger", "()Ljava/lang/String;", "GetGetDiscountUsageTriggerHandler")]
			get {
				const string __id = "getDiscountUsageTrigger.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and frees its local reference in the same step.
				// A null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDiscountUsageTrigger", "(Ljava/lang/String;)V", "GetSetDiscountUsageTrigger_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDiscountUsageTrigger.(Ljava/lang/String;)V";
				// Creates a temporary Java string for the call. A null value is sent as a null
				// reference and still reaches the Java setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference releases it from this JNI frame; the Java
					// string object itself stays alive as long as Java still refers to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountStep']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/DiscountStep", DoNotGenerateAcw=true)]
	public class DiscountStep : global::Java.Lang.Object {
		/// <summary>
		/// Same peer-member setup, bound to the DiscountStep Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/DiscountStep", typeof (DiscountStep));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DiscountStep (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DiscountStep ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_getDiscountValue;
#pragma warning restore 0169

		static Delegate GetGetDiscountValueHandler ()
		{
			if (cb_getDiscountValue == null)
				cb_getDiscountValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscountValue);
			return cb_getDiscountValue;
		}

		static IntPtr n_GetDiscountValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DiscountValue is already a Java object, so this only issues a new local reference to
			// its handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.DiscountValue);
		}
#pragma warning disable 0169
		static Delegate cb_setDiscountValue_Ljava_lang_Integer_;
#pragma warning restore 0169

		static Delegate GetSetDiscountValue_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDiscountValue_Ljava_lang_Integer_ == null)
				cb_setDiscountValue_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDiscountValue_Ljava_lang_Integer_);
			return cb_setDiscountValue_Ljava_lang_Integer_;
		}

		static void n_SetDiscountValue_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_discountValue)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the boxed Integer. The caller keeps
			// ownership of the reference.
			global::Java.Lang.Integer discountValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_discountValue, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscountValue = discountValue;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountStep']/method[@name='getDiscountValue' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? DiscountValue {
			[Register ("getDiscountValue", "()Ljava/lang/Integer;", "GetGetDiscountValueHandler")]
			get {
				const string __id = "getDiscountValue.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// For example, if Java returns null from getDiscountValue, __rm.Handle is zero and
				// this yields null rather than throwing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDiscountValue", "(Ljava/lang/Integer;)V", "GetSetDiscountValue_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setDiscountValue.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's own handle without creating a new reference, so nothing
					// needs deleting afterward. A null value is sent as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until after the call, because its Handle was passed as
					// a raw pointer that the collector cannot see.
					GC.KeepAlive (value);
				}
			}
		}
#pragma warning disable 0169
		static Delegate cb_getUsageThreshold;
#pragma warning restore 0169

		static Delegate GetGetUsageThresholdHandler ()
		{
			if (cb_getUsageThreshold == null)
				cb_getUsageThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsageThreshold);
			return cb_getUsageThreshold;
		}

		static IntPtr n_GetUsageThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as the DiscountValue callback: a new local reference to the boxed threshold, or
			// null if it is unset.
			return JNIEnv.ToLocalJniHandle (__this.UsageThreshold);
		}
#pragma warning disable 0169
		static Delegate cb_setUsageThreshold_Ljava_lang_Integer_;
#pragma warning restore 0169

		static Delegate GetSetUsageThreshold_Ljava_lang_Integer_Handler ()
		{
			if (cb_setUsageThreshold_Ljava_lang_Integer_ == null)
				cb_setUsageThreshold_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsageThreshold_Ljava_lang_Integer_);
			return cb_setUsageThreshold_Ljava_lang_Integer_;
		}

		static void n_SetUsageThreshold_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usageThreshold)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the same ownership rule as the DiscountValue setter callback: the incoming
			// reference stays with the JNI caller.
			global::Java.Lang.Integer usageThreshold = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_usageThreshold, JniHandleOwnership.DoNotTransfer)!;
			__this.UsageThreshold = usageThreshold;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='DiscountStep']/method[@name='getUsageThreshold' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? UsageThreshold {
			[Register ("getUsageThreshold", "()Ljava/lang/Integer;", "GetGetUsageThresholdHandler")]
			get {
				const string __id = "getUsageThreshold.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result becomes a null threshold, so callers must check before
				// unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsageThreshold", "(Ljava/lang/Integer;)V", "GetSetUsageThreshold_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setUsageThreshold.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The raw handle is passed straight through, matching the DiscountValue
					// setter.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the boxed threshold reachable until the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
