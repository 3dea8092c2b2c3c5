/*
 * Wraps a Java enum with the constants Banner and Walkthrough for managed code. Each constant is
 * fetched from its Java static field on every read, and ValueOf and Values call the enum's
 * standard static methods, all through the shared __members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telvilin.Sdk.Injector.Callback {
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/callback/InjectorSource", DoNotGenerateAcw=true)]
	public sealed class InjectorSource : global::Java.Lang.Enum {

		static readonly JniPeerMembers __members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/InjectorSource", typeof (InjectorSource));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return __members; }
		}

		internal static IntPtr class_ref {
			get {
				return __members.JniPeerType.PeerReference.Handle;
			}
		}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InjectorSource); }
			}

		/// <summary>
		/// The constructor is internal, so managed code gets instances only from the constants,
		/// ValueOf or Values.
		/// </summary>
		internal InjectorSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("BANNER")]
		public static global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource Banner {
			get {
				// The field read returns a local reference that the wrapper takes over through
				// TransferLocalRef.
				const string __id = "BANNER.Lcom/telvilin/sdk/injector/callback/InjectorSource;";
				var __o = __members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("WALKTHROUGH")]
		public static global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource Walkthrough {
			get {
				const string __id = "WALKTHROUGH.Lcom/telvilin/sdk/injector/callback/InjectorSource;";
				var __o = __members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/callback/InjectorSource;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/callback/InjectorSource;";
			// The Java string is created before the try so the finally block always deletes it,
			// even when valueOf throws. Java's Enum.valueOf matches names exactly, so "banner" in
			// lower case is rejected with IllegalArgumentException.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = __members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/telvilin/sdk/injector/callback/InjectorSource;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/callback/InjectorSource;";
			try {
				var __rm = __members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a fresh array on each call. GetArray copies it into a
				// managed InjectorSource[] and, with TransferLocalRef, frees the Java array
				// reference.
				return (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource));
			} finally {
			}
		}

	}
}
