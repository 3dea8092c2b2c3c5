/*
 * Binds the Java enum Day to .NET: each weekday property reads the matching Java static field over
 * JNI, and the static methods call the Java enum's getByDayIdentifier, valueOf and values. Every
 * lookup goes through the shared _members table, built once from the Java class name, so each id
 * string must match the Java field or method name and its JNI signature exactly. Each call hands
 * back a managed wrapper that takes over the JNI local reference. No managed copy of a constant is
 * kept, so every property read crosses into Java again. There is no public constructor; instances
 * are wrappers of existing Java objects made through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day", DoNotGenerateAcw=true)]
	public sealed class Day : global::Java.Lang.Enum {

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='FRI']"
		[Register ("FRI")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Fri {
			// Each read asks JNI for the static FRI field and wraps it. The __id pairs the Java
			// field name with its JNI type signature, so renaming either on the Java side makes
			// this lookup fail at run time. GetObject takes over the local reference
			// (TransferLocalRef), so the caller is left holding no raw JNI handle. Because Java
			// enum constants are single objects, two reads refer to the same Java object.
			get {
				const string __id = "FRI.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='MON']"
		[Register ("MON")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Mon {
			// Same path as Fri; only the field name in __id differs, and it must match the Java
			// constant MON exactly.
			get {
				const string __id = "MON.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='SAT']"
		[Register ("SAT")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Sat {
			get {
				const string __id = "SAT.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='SUN']"
		[Register ("SUN")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Sun {
			// The C# property names are free to differ from the Java constant names; only the text
			// before the dot in __id decides which field is read.
			get {
				const string __id = "SUN.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='THU']"
		[Register ("THU")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Thu {
			get {
				const string __id = "THU.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='TUE']"
		[Register ("TUE")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Tue {
			get {
				const string __id = "TUE.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/field[@name='WED']"
		[Register ("WED")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day Wed {
			get {
				const string __id = "WED.Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Borrowed handle of the Java Day class held by _members, not a new reference, so callers
		/// must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the binding base class this type's member table, so inherited Java.Lang.Object
			// and Enum calls resolve against the Day class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both report the Day class from _members, tying the
			// base class's method lookups to this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Day object; transfer says whether the wrapper takes over the
		/// given reference or leaves it with the caller. It is the only constructor and it is
		/// internal, so code outside the assembly cannot create new Day values.
		/// </summary>
		internal Day (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built once per type from the JNI class name; every field and method id in this file is
		/// resolved against it, so a class name that does not match the Java class makes all of
		/// them fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day", typeof (Day));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/method[@name='getDayIdentifier' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? DayIdentifier {
			[Register ("getDayIdentifier", "()Ljava/lang/Integer;", "")]
			get {
				// InvokeAbstractObjectMethod calls the Java getter on this constant. The result is
				// a boxed java.lang.Integer, and the property is nullable because GetObject
				// returns null when Java returns null.
				const string __id = "getDayIdentifier.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/method[@name='getByDayIdentifier' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByDayIdentifier", "(I)Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day GetByDayIdentifier (int dayIdentifier)
		{
			// The int goes into a one-slot stackalloc argument array, so the call needs no heap
			// allocation for its arguments. Which Day comes back for a given identifier, and what
			// happens for an identifier that matches no day, is decided by the Java method.
			const string __id = "getByDayIdentifier.(I)Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dayIdentifier);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day? ValueOf (string? name)
		{
			// Converts name into a Java string local reference before the call. Java's
			// Enum.valueOf matches the constant name exactly, so "MON" finds Mon while "MONDAY" or
			// "Mon" throws IllegalArgumentException, and a null name throws NullPointerException;
			// these surface here as Java exceptions.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;", __args);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is released in every
				// case and local references do not pile up when this is called in a loop.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/enum[@name='Day']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/Day;";
			// Each call gets a fresh Java array of all constants in Java declaration order, which
			// need not be the alphabetical order of the properties above. GetArray builds a
			// managed Day[] from it and releases the local array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.Day));
		}

	}
}
