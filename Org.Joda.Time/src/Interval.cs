/*
 * Exposes the Java class org.joda.time.Interval to managed code. Each public constructor asks
 * _members to start a Java instance for the matching JNI constructor signature, attaches the
 * returned local reference as this peer's handle, and then finishes creation on that handle. The
 * static parsers and the with* methods call a Java method through _members by a "name.signature"
 * key and wrap the returned reference as a managed Interval. Arguments that are references are
 * passed as raw handles and kept alive with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Joda.Time {
	[global::Android.Runtime.RegisterAttribute ("org/joda/time/Interval", DoNotGenerateAcw=true)]
	public sealed class Interval : global::Org.Joda.Time.Base.BaseInterval, global::Java.IO.ISerializable {
		/// <summary>
		/// Hides the base class's class_ref. It resolves through _members to the Java Interval
		/// class, not to the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:Properties should not be write only.", Justification="Required to preserve API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared _members, which the base class uses to dispatch member calls for
			// this type.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:Properties should not be write only.", Justification="Required to preserve API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Uses the Interval class from _members itself, since this class is sealed and never
			// wraps a subclass of its own.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:Properties should not be write only.", Justification="Required to preserve API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports Interval as the managed type that matches this Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor. The transfer
		/// argument decides who owns that reference.
		/// </summary>
		internal Interval (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base class gets a zero handle, so no Java object exists yet when this body starts.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe Interval (global::Java.Lang.Object? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, creation is skipped so the peer never ends up with
			// a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Start allocates the Java object. SetHandle must run before Finish, because
				// Finish runs the Java constructor on the handle that this peer now owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps p0 from being collected, and its handle released, while the raw handle is
				// still in use by the Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same creation steps as the one-argument form, with both references kept alive until the
		/// call ends.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", "")]
		public unsafe Interval (global::Java.Lang.Object? p0, global::Org.Joda.Time.Chronology? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The two longs travel as JNI jlong values. No reference arguments are involved, so no
		/// try/finally block is needed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(JJ)V", "")]
		public unsafe Interval (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JJ)V", this, __args);
		}

		/// <summary>
		/// The JNI signature picks the Java overload whose third parameter is a Chronology. A bare
		/// null third argument needs a cast to choose between this overload and the DateTimeZone
		/// one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(JJLorg/joda/time/Chronology;)V", "")]
		public unsafe Interval (long p0, long p1, global::Org.Joda.Time.Chronology? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJLorg/joda/time/Chronology;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJLorg/joda/time/Chronology;)V", this, __args);
			} finally {
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Matches the previous constructor except that its JNI signature names DateTimeZone, which
		/// selects the other Java overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(JJLorg/joda/time/DateTimeZone;)V", "")]
		public unsafe Interval (long p0, long p1, global::Org.Joda.Time.DateTimeZone? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJLorg/joda/time/DateTimeZone;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJLorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Calls the static Java parse method with a Java copy of the string, and wraps the result
		/// as a new managed Interval.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("parse", "(Ljava/lang/String;)Lorg/joda/time/Interval;", "")]
		public static unsafe global::Org.Joda.Time.Interval? Parse (string? p0)
		{
			// Creates a local reference to a Java string. The finally block deletes it whether the
			// call returns or throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key joins the method name and its JNI signature so that the right static
				// overload is found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Lorg/joda/time/Interval;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same steps as Parse, but calls parseWithOffset.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("parseWithOffset", "(Ljava/lang/String;)Lorg/joda/time/Interval;", "")]
		public static unsafe global::Org.Joda.Time.Interval? ParseWithOffset (string? p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseWithOffset.(Ljava/lang/String;)Lorg/joda/time/Interval;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java method on this object's handle and wraps the returned Interval reference,
		/// taking over its local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("withChronology", "(Lorg/joda/time/Chronology;)Lorg/joda/time/Interval;", "")]
		public unsafe global::Org.Joda.Time.Interval? WithChronology (global::Org.Joda.Time.Chronology? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withChronology.(Lorg/joda/time/Chronology;)Lorg/joda/time/Interval;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Only a long is passed, so the call needs no try/finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("withEndMillis", "(J)Lorg/joda/time/Interval;", "")]
		public unsafe global::Org.Joda.Time.Interval? WithEndMillis (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withEndMillis.(J)Lorg/joda/time/Interval;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The period is cast to Java.Lang.Object to get its handle. An IReadablePeriod that is not
		/// a Java.Lang.Object throws InvalidCastException here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("withPeriodAfterStart", "(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/Interval;", "")]
		public unsafe global::Org.Joda.Time.Interval? WithPeriodAfterStart (global::Org.Joda.Time.IReadablePeriod? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPeriodAfterStart.(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/Interval;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same steps as WithPeriodAfterStart, but calls withPeriodBeforeEnd.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("withPeriodBeforeEnd", "(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/Interval;", "")]
		public unsafe global::Org.Joda.Time.Interval? WithPeriodBeforeEnd (global::Org.Joda.Time.IReadablePeriod? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPeriodBeforeEnd.(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/Interval;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same steps as WithEndMillis, but calls withStartMillis.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("withStartMillis", "(J)Lorg/joda/time/Interval;", "")]
		public unsafe global::Org.Joda.Time.Interval? WithStartMillis (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Interval> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withStartMillis.(J)Lorg/joda/time/Interval;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by all Interval instances. It supplies class_ref, the threshold values, and the
		/// lookups for constructors and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/Interval", typeof (Interval));
	}
}
#pragma warning restore 1591
