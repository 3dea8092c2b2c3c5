/*
 * Exposes the Joda-Time Java class org.joda.time.MutableDateTime, and its nested Property helper,
 * to .NET code by forwarding each member across JNI. A managed call packs its arguments into a
 * stack-allocated JniArgumentValue array, looks up the Java method through the static _members
 * table using a "name.descriptor" key, and wraps any returned local reference with GetObject,
 * which takes ownership of it. Calls also run the other way: for each virtual member, the Register
 * attribute names a Get…Handler that builds and caches a delegate in a cb_ field, and Java invokes
 * the matching static n_ method, which finds the managed peer and calls its override. The public
 * constructors create the Java object in three steps, StartCreateInstance, SetHandle, then
 * FinishCreateInstance, and skip creation when a handle is already attached. Reference arguments
 * are kept alive with GC.KeepAlive and Java strings are freed in finally blocks, so no handle is
 * released while a call is still using it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']"
	[global::Android.Runtime.Register ("org/joda/time/MutableDateTime", DoNotGenerateAcw=true)]
	public class MutableDateTime : global::Org.Joda.Time.Base.BaseDateTime, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {

		/// <summary>
		/// Holds the delegate that GetGetRoundingFieldHandler builds on first request; it stays
		/// null until then and is reused afterwards, so the runtime registers one callback instance
		/// for getRoundingField.
		/// </summary>
		static Delegate cb_getRoundingField;
		/// <summary>
		/// Reads the Java object's rounding field through getRoundingField. The getter is virtual
		/// and its Register attribute names GetGetRoundingFieldHandler, so a managed subclass that
		/// overrides RoundingField is also reached when Java code calls getRoundingField on the
		/// peer.
		/// </summary>
		public virtual unsafe global::Org.Joda.Time.DateTimeField RoundingField {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='getRoundingField' and count(parameter)=0]"
			[Register ("getRoundingField", "()Lorg/joda/time/DateTimeField;", "GetGetRoundingFieldHandler")]
			get {
				// A null argument pointer matches the no-parameter descriptor. GetObject with
				// TransferLocalRef takes over the local reference Java returned, so nothing here
				// deletes it; a null Java result gives a null wrapper.
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRoundingField.()Lorg/joda/time/DateTimeField;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getRoundingMode callback, filled on first use by
		/// GetGetRoundingModeHandler.
		/// </summary>
		static Delegate cb_getRoundingMode;
		/// <summary>
		/// Returns the rounding mode as a plain int whose values are the Round* constants declared
		/// below; for example 1 corresponds to RoundFloor.
		/// </summary>
		public virtual unsafe int RoundingMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='getRoundingMode' and count(parameter)=0]"
			[Register ("getRoundingMode", "()I", "GetGetRoundingModeHandler")]
			get {
				// The "()I" descriptor means no arguments and an int result; a primitive comes
				// back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRoundingMode.()I", this, null);
			}
		}

		/// <summary>
		/// The Round* constants copy the Java ROUND_* static fields named in their Register
		/// attributes. As C# const values they are compiled into calling code, and
		/// SetRounding(field, mode) sends the int across JNI unchanged, so each value must equal
		/// its Java counterpart; RoundCeiling sends 2.
		/// </summary>
		[Register ("ROUND_CEILING")]
		public const int RoundCeiling = 2;

		[Register ("ROUND_FLOOR")]
		public const int RoundFloor = 1;

		[Register ("ROUND_HALF_CEILING")]
		public const int RoundHalfCeiling = 4;

		[Register ("ROUND_HALF_EVEN")]
		public const int RoundHalfEven = 5;

		[Register ("ROUND_HALF_FLOOR")]
		public const int RoundHalfFloor = 3;

		/// <summary>
		/// The numbering is 0 none, 1 floor, 2 ceiling, 3 half floor, 4 half ceiling, 5 half even,
		/// which differs from the alphabetical order of the declarations here, so pick a mode by
		/// name rather than by position.
		/// </summary>
		[Register ("ROUND_NONE")]
		public const int RoundNone = 0;

		static Delegate cb_add_J;
#pragma warning disable 0169
		/// <summary>
		/// Overloads get separate caches because each callback has its own native signature; this
		/// one serves add(DurationFieldType, int), whose delegate takes an extra handle and an int.
		/// </summary>
		static Delegate cb_add_Lorg_joda_time_DurationFieldType_I;
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Serves add(ReadablePeriod); the next field serves the overload that takes the same
		/// period plus an int.
		/// </summary>
		static Delegate cb_add_Lorg_joda_time_ReadablePeriod_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate cb_add_Lorg_joda_time_ReadablePeriod_I;
#pragma warning restore 0169
		/// <summary>
		/// Caches for the single-int add methods; their callbacks share the _JniMarshal_PPI_V shape
		/// of environment, this and one int, returning nothing.
		/// </summary>
		static Delegate cb_addDays_I;
		static Delegate cb_addHours_I;
		static Delegate cb_addMillis_I;
		static Delegate cb_addMinutes_I;
		static Delegate cb_addMonths_I;
		static Delegate cb_addSeconds_I;
		static Delegate cb_addWeeks_I;
		static Delegate cb_addWeekyears_I;
		static Delegate cb_addYears_I;
		/// <summary>
		/// Caches for the field-property getters such as centuryOfEra; these callbacks take nothing
		/// beyond the environment and this, and return an object handle.
		/// </summary>
		static Delegate cb_centuryOfEra;
		/// <summary>
		/// clone and copy get separate caches because their Java descriptors differ: clone returns
		/// java.lang.Object while copy returns MutableDateTime.
		/// </summary>
		static Delegate cb_clone;
		static Delegate cb_copy;
		static Delegate cb_dayOfMonth;
		static Delegate cb_dayOfWeek;
		static Delegate cb_dayOfYear;
		static Delegate cb_era;
		static Delegate cb_hourOfDay;
		static Delegate cb_millisOfDay;
		static Delegate cb_millisOfSecond;
		static Delegate cb_minuteOfDay;
		static Delegate cb_minuteOfHour;
		static Delegate cb_monthOfYear;
#pragma warning disable 0169
		/// <summary>
		/// Serves property(DateTimeFieldType), the getter that chooses its field by argument
		/// instead of by method name.
		/// </summary>
		static Delegate cb_property_Lorg_joda_time_DateTimeFieldType_;
#pragma warning restore 0169
		static Delegate cb_secondOfDay;
		static Delegate cb_secondOfMinute;
#pragma warning disable 0169
		/// <summary>
		/// Serves set(DateTimeFieldType, int), the general setter beside the named set methods
		/// below.
		/// </summary>
		static Delegate cb_set_Lorg_joda_time_DateTimeFieldType_I;
#pragma warning restore 0169
		/// <summary>
		/// Caches for the setters; setDate, setTime and setRounding each have two overloads and
		/// therefore two caches, told apart only by descriptor suffix.
		/// </summary>
		static Delegate cb_setChronology_Lorg_joda_time_Chronology_;
		static Delegate cb_setDate_III;
		static Delegate cb_setDate_J;
		static Delegate cb_setDateTime_IIIIIII;
		static Delegate cb_setDayOfMonth_I;
		static Delegate cb_setDayOfWeek_I;
		static Delegate cb_setDayOfYear_I;
		static Delegate cb_setHourOfDay_I;
		static Delegate cb_setMillis_J;
		static Delegate cb_setMillisOfDay_I;
		static Delegate cb_setMillisOfSecond_I;
		static Delegate cb_setMinuteOfDay_I;
		static Delegate cb_setMinuteOfHour_I;
		static Delegate cb_setMonthOfYear_I;
		static Delegate cb_setRounding_Lorg_joda_time_DateTimeField_;
		static Delegate cb_setRounding_Lorg_joda_time_DateTimeField_I;
		static Delegate cb_setSecondOfDay_I;
		static Delegate cb_setSecondOfMinute_I;
		static Delegate cb_setTime_IIII;
		static Delegate cb_setTime_J;
		static Delegate cb_setWeekOfWeekyear_I;
		static Delegate cb_setWeekyear_I;
		static Delegate cb_setYear_I;
		/// <summary>
		/// setZone and setZoneRetainFields take the same parameter type, so only the method name
		/// separates their caches.
		/// </summary>
		static Delegate cb_setZone_Lorg_joda_time_DateTimeZone_;
		static Delegate cb_setZoneRetainFields_Lorg_joda_time_DateTimeZone_;
		static Delegate cb_weekOfWeekyear;
		static Delegate cb_weekyear;
		static Delegate cb_year;
		static Delegate cb_yearOfCentury;
		static Delegate cb_yearOfEra;
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']"
		[global::Android.Runtime.Register ("org/joda/time/MutableDateTime$Property", DoNotGenerateAcw=true)]
		public sealed class Property : global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty {


			/// <summary>
			/// JNI class reference for org/joda/time/MutableDateTime$Property, read from this
			/// nested type's own _members; the handle belongs to _members, so callers use it
			/// without deleting it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:ProvidePureAttributeForMethodsThatTransferOwnershipAnalyzer", Justification = "This is an override")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the nested type's _members, so shared Java.Lang.Object code resolves
				// methods against MutableDateTime$Property rather than against the outer class's
				// table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java.Lang.Object uses ThresholdClass together with ThresholdType to tell an
				// instance of exactly this binding type from a managed subclass; both come from
				// the same _members entry here, so they name one class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type that _members was created with, typeof(Property).
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer says whether the wrapper takes
			/// over a local reference or only reads it. Being internal, it is reached through
			/// GetObject on handles Java returns, such as the result of InvokeDayOfMonth, rather
			/// than from user code.
			/// </summary>
			internal Property (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Returns the DateTimeField this property reads. Property calls through
			/// InvokeAbstractObjectMethod and its Register attributes name no handler, so its calls
			/// dispatch normally in Java and Java never calls back into managed code for these
			/// members.
			/// </summary>
			public override unsafe global::Org.Joda.Time.DateTimeField Field {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='getField' and count(parameter)=0]"
				[Register ("getField", "()Lorg/joda/time/DateTimeField;", "")]
				get {
					return Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getField.()Lorg/joda/time/DateTimeField;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The "()J" descriptor returns a Java long, read directly into a C# long with no
			/// reference to manage.
			/// </summary>
			protected override unsafe long Millis {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='getMillis' and count(parameter)=0]"
				[Register ("getMillis", "()J", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt64Method ("getMillis.()J", this, null);
				}
			}

			/// <summary>
			/// Returns the MutableDateTime the Java property reports. If a managed peer is already
			/// registered for that Java object, GetObject hands back that peer rather than a fresh
			/// wrapper, so state held in a managed subclass is kept.
			/// </summary>
			public unsafe global::Org.Joda.Time.MutableDateTime MutableDateTime {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='getMutableDateTime' and count(parameter)=0]"
				[Register ("getMutableDateTime", "()Lorg/joda/time/MutableDateTime;", "")]
				get {
					return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMutableDateTime.()Lorg/joda/time/MutableDateTime;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("add", "(I)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime Add (int p0)
			{
				// Packs the int into a one-slot stack array; stack memory is enough because JNI
				// reads the arguments before the call returns. The "(I)" in __id selects the int
				// overload in Java, so Add(3) sends 3 to add(int) and not to add(long).
				const string __id = "add.(I)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java method returns a MutableDateTime; GetObject adopts that local reference
				// and returns its wrapper.
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='add' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("add", "(J)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime Add (long p0)
			{
				// Same Java name as the int overload, told apart by the (J) descriptor; C# picks
				// this overload for a long argument, so Add(3L) reaches add(long) with a 64-bit
				// slot.
				const string __id = "add.(J)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='addWrapField' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("addWrapField", "(I)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime AddWrapField (int p0)
			{
				// Forwards to addWrapField(int) with the same one-slot layout as Add(int); only
				// the Java method name in __id differs.
				const string __id = "addWrapField.(I)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='roundCeiling' and count(parameter)=0]"
			[Register ("roundCeiling", "()Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime RoundCeiling ()
			{
				// The four Round* methods on Property take no arguments, so the argument pointer
				// is null. They share names with the outer class's int constants, but they are
				// instance methods that call the Java method of the same name and wrap the
				// MutableDateTime it returns.
				const string __id = "roundCeiling.()Lorg/joda/time/MutableDateTime;";
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='roundFloor' and count(parameter)=0]"
			[Register ("roundFloor", "()Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime RoundFloor ()
			{
				// Same pattern as RoundCeiling, targeting roundFloor.
				const string __id = "roundFloor.()Lorg/joda/time/MutableDateTime;";
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='roundHalfCeiling' and count(parameter)=0]"
			[Register ("roundHalfCeiling", "()Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime RoundHalfCeiling ()
			{
				// Targets roundHalfCeiling; the descriptor has no parameters and returns a
				// MutableDateTime.
				const string __id = "roundHalfCeiling.()Lorg/joda/time/MutableDateTime;";
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='roundHalfEven' and count(parameter)=0]"
			[Register ("roundHalfEven", "()Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime RoundHalfEven ()
			{
				// Targets roundHalfEven with the same null-argument call.
				const string __id = "roundHalfEven.()Lorg/joda/time/MutableDateTime;";
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='roundHalfFloor' and count(parameter)=0]"
			[Register ("roundHalfFloor", "()Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime RoundHalfFloor ()
			{
				// Targets roundHalfFloor with the same null-argument call.
				const string __id = "roundHalfFloor.()Lorg/joda/time/MutableDateTime;";
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='set' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("set", "(I)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime Set (int p0)
			{
				// Forwards set(int); the int travels in slot 0 unchanged, so any range check
				// happens on the Java side.
				const string __id = "set.(I)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("set", "(Ljava/lang/String;)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime Set (string p0)
			{
				// NewString builds a Java string local reference from p0 before the try block, so
				// the finally clause only deletes a reference that was actually created.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "set.(Ljava/lang/String;)Lorg/joda/time/MutableDateTime;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The result is held in __rm and wrapped while native_p0 is still alive.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the string reference in finally frees it even when the Java call
					// throws; without this, repeated calls within one native frame could fill the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime$Property']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
			[Register ("set", "(Ljava/lang/String;Ljava/util/Locale;)Lorg/joda/time/MutableDateTime;", "")]
			public unsafe global::Org.Joda.Time.MutableDateTime Set (string p0, global::Java.Util.Locale p1)
			{
				// Same string handling as Set(string), with a Locale as the second argument.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "set.(Ljava/lang/String;Ljava/util/Locale;)Lorg/joda/time/MutableDateTime;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// A null Locale is sent as IntPtr.Zero, which Java receives as null; otherwise
					// the wrapper's existing handle is passed without creating a new reference.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// KeepAlive keeps the Locale wrapper reachable until the call finishes, so a
					// finalizer cannot release the Java reference whose raw handle sits in __args.
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Per-type JNI member table, built once at type initialization from the Java class
			/// name and the managed type; it caches method IDs under the __id keys used above, such
			/// as "getField.()Lorg/joda/time/DateTimeField;".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/MutableDateTime$Property", typeof (Property));

		}

		/// <summary>
		/// Member table for the outer class, shared by all instances and by the static Now and
		/// Parse methods; as a static readonly field it is set during type initialization, before
		/// any member of MutableDateTime uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/MutableDateTime", typeof (MutableDateTime));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:ProvidePureAttributeForMethodsThatTransferOwnershipAnalyzer", Justification = "This is an override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives shared Java.Lang.Object code this class's member table, so lookups go to
			// org/joda/time/MutableDateTime.
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				// JNI class reference for org/joda/time/MutableDateTime; it is owned by _members,
				// so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class half of the threshold pair that Java.Lang.Object uses to tell this exact
			// binding type from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed half of the threshold pair, typeof(MutableDateTime).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the runtime uses it when
		/// GetObject needs a new wrapper, and subclasses may chain to it. transfer decides whether
		/// the wrapper adopts the incoming reference.
		/// </summary>
		protected MutableDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java MutableDateTime through its no-argument constructor. The base call
		/// passes IntPtr.Zero, so no Java object is attached yet and the body can create it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MutableDateTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object for this instance already exists, as when Java
			// created the object and the runtime is now running this constructor on the managed
			// side; creating another would leave two Java objects, so the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type, so a managed subclass gets an
			// instance of its own Java peer class rather than plain MutableDateTime; with null
			// arguments the "()V" constructor is chosen.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle adopts the returned local reference and binds this object to it before
			// FinishCreateInstance runs, so the Java constructor can already find its managed
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same descriptor and arguments used to start it; the
			// two calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds a Java MutableDateTime from seven ints passed in declared order, matching the
		/// (IIIIIII)V descriptor; the numbers are not checked here, so Java decides whether they
		/// form a valid date and time.
		/// </summary>
		[Register (".ctor", "(IIIIIII)V", "")]
		public unsafe MutableDateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IIIIIII)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Slot i holds argument p(i): p0 goes to slot 0 and p6 to slot 6; reordering the slots
			// would silently change which field each number sets.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// The same argument array goes to both construction phases.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Seven ints as before plus a Chronology in slot 7; the descriptor ends with
		/// Lorg/joda/time/Chronology; before )V.
		/// </summary>
		[Register (".ctor", "(IIIIIIILorg/joda/time/Chronology;)V", "")]
		public unsafe MutableDateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Org.Joda.Time.Chronology? p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IIIIIIILorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try/finally exists so KeepAlive runs on every exit path, including an exception
			// from the Java constructor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// A null Chronology is passed as IntPtr.Zero, which Java sees as null; what null
				// means is left to the Java constructor.
				__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Chronology wrapper reachable until after the Java call, so its handle
				// in slot 7 stays valid.
				global::System.GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Same int layout as the Chronology overload, with a DateTimeZone in slot 7. To pass null
		/// for p7, cast it to DateTimeZone so the compiler selects this overload instead of the
		/// Chronology one.
		/// </summary>
		[Register (".ctor", "(IIIIIIILorg/joda/time/DateTimeZone;)V", "")]
		public unsafe MutableDateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Org.Joda.Time.DateTimeZone? p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IIIIIIILorg/joda/time/DateTimeZone;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// The eighth slot carries the zone handle, or IntPtr.Zero for null.
				__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Passes any Java object to the (Ljava/lang/Object;)V constructor; p0 is already a
		/// Java.Lang.Object, so its Handle is read without a cast, and Java decides how to
		/// interpret the object.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe MutableDateTime (global::Java.Lang.Object? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, so Java receives null for the object argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Object plus Chronology; both wrappers are kept alive in the finally block because both
		/// handles sit in __args during the call.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", "")]
		public unsafe MutableDateTime (global::Java.Lang.Object? p0, global::Org.Joda.Time.Chronology? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;Lorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Object plus DateTimeZone; same layout as the Chronology variant, differing only in the
		/// descriptor and the type of p1.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)V", "")]
		public unsafe MutableDateTime (global::Java.Lang.Object? p0, global::Org.Joda.Time.DateTimeZone? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Passes one long in a J slot to the (J)V constructor; there are no reference arguments,
		/// so no try/finally is needed.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		public unsafe MutableDateTime (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(J)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Long plus Chronology; only p1 needs KeepAlive because the long is copied by value into
		/// slot 0.
		/// </summary>
		[Register (".ctor", "(JLorg/joda/time/Chronology;)V", "")]
		public unsafe MutableDateTime (long p0, global::Org.Joda.Time.Chronology? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Long plus DateTimeZone; same layout as the Chronology variant with a different
		/// descriptor.
		/// </summary>
		[Register (".ctor", "(JLorg/joda/time/DateTimeZone;)V", "")]
		public unsafe MutableDateTime (long p0, global::Org.Joda.Time.DateTimeZone? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLorg/joda/time/DateTimeZone;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Single Chronology argument; the Java constructor receives null if p0 is null.
		/// </summary>
		[Register (".ctor", "(Lorg/joda/time/Chronology;)V", "")]
		public unsafe MutableDateTime (global::Org.Joda.Time.Chronology? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single DateTimeZone argument; to pass null, cast it to DateTimeZone so this overload is
		/// the one chosen.
		/// </summary>
		[Register (".ctor", "(Lorg/joda/time/DateTimeZone;)V", "")]
		public unsafe MutableDateTime (global::Org.Joda.Time.DateTimeZone? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/joda/time/DateTimeZone;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The runtime calls this, by the name given in the Register attribute of RoundingField's
		/// getter, when a managed subclass overrides that member. It creates the delegate once and
		/// caches it in cb_getRoundingField; the cast to _JniMarshal_PP_L fixes the native shape as
		/// environment plus this, returning an object handle.
		/// </summary>
		static Delegate GetGetRoundingFieldHandler ()
		{
			if (cb_getRoundingField == null)
				cb_getRoundingField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoundingField);
			return cb_getRoundingField;
		}

		/// <summary>
		/// Entry point Java invokes for an overriding subclass. The environment and this reference
		/// belong to the Java call frame, so GetObject uses DoNotTransfer and leaves them alone;
		/// the ! marks that a managed peer is expected to exist.
		/// </summary>
		static IntPtr n_GetRoundingField (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result becomes a fresh local reference for Java to own, while the
			// managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.RoundingField);
		}

		/// <summary>
		/// Builds and caches the getRoundingMode callback; _JniMarshal_PP_I returns an int, so no
		/// handle conversion is needed.
		/// </summary>
		static Delegate GetGetRoundingModeHandler ()
		{
			if (cb_getRoundingMode == null)
				cb_getRoundingMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRoundingMode);
			return cb_getRoundingMode;
		}

		static int n_GetRoundingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden RoundingMode and returns the int straight to Java.
			return __this.RoundingMode;
		}

		/// <summary>
		/// Caches the callback for add(long); the _JniMarshal_PPJ_V shape is environment, this and
		/// a long, returning void.
		/// </summary>
		static Delegate GetAdd_JHandler ()
		{
			if (cb_add_J == null)
				cb_add_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Add_J);
			return cb_add_J;
		}

		static void n_Add_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed Add(long), reaching a subclass override when there is one.
			__this.Add (p0);
		}

		/// <summary>
		/// Forwards add(long) to Java. InvokeVirtualVoidMethod lets base.Add(p0) from a managed
		/// override reach the Java implementation instead of being dispatched back through Java
		/// into the same override, which would recurse.
		/// </summary>
		[Register ("add", "(J)V", "GetAdd_JHandler")]
		public virtual unsafe void Add (long p0)
		{
			const string __id = "add.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the callback for add(DurationFieldType, int); _JniMarshal_PPLI_V adds one object
		/// handle and one int to the environment and this.
		/// </summary>
		static Delegate GetAdd_Lorg_joda_time_DurationFieldType_IHandler ()
		{
			if (cb_add_Lorg_joda_time_DurationFieldType_I == null)
				cb_add_Lorg_joda_time_DurationFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Add_Lorg_joda_time_DurationFieldType_I);
			return cb_add_Lorg_joda_time_DurationFieldType_I;
		}

		static void n_Add_Lorg_joda_time_DurationFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The field-type handle is borrowed from Java, so it is wrapped with DoNotTransfer; a
			// zero handle gives a null p0, which is passed on as is.
			global::Org.Joda.Time.DurationFieldType? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}

		/// <summary>
		/// Forwards add(DurationFieldType, int); the field type goes in slot 0 as a handle, or
		/// IntPtr.Zero for null, and the int in slot 1.
		/// </summary>
		[Register ("add", "(Lorg/joda/time/DurationFieldType;I)V", "GetAdd_Lorg_joda_time_DurationFieldType_IHandler")]
		public virtual unsafe void Add (global::Org.Joda.Time.DurationFieldType? p0, int p1)
		{
			const string __id = "add.(Lorg/joda/time/DurationFieldType;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the field-type wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback for add(ReadablePeriod), shape _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetAdd_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_add_Lorg_joda_time_ReadablePeriod_ == null)
				cb_add_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lorg_joda_time_ReadablePeriod_);
			return cb_add_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_Add_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 arrives as an interface type; GetObject returns the managed object registered for
			// the handle or an interface wrapper around it.
			global::Org.Joda.Time.IReadablePeriod? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}

		/// <summary>
		/// Forwards add(ReadablePeriod). The period is typed as an interface and cast to
		/// Java.Lang.Object to reach its handle, so an implementation passed here must derive from
		/// Java.Lang.Object or the cast throws InvalidCastException.
		/// </summary>
		[Register ("add", "(Lorg/joda/time/ReadablePeriod;)V", "GetAdd_Lorg_joda_time_ReadablePeriod_Handler")]
		public virtual unsafe void Add (global::Org.Joda.Time.IReadablePeriod? p0)
		{
			const string __id = "add.(Lorg/joda/time/ReadablePeriod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback for add(ReadablePeriod, int), the overload with an extra int
		/// argument.
		/// </summary>
		static Delegate GetAdd_Lorg_joda_time_ReadablePeriod_IHandler ()
		{
			if (cb_add_Lorg_joda_time_ReadablePeriod_I == null)
				cb_add_Lorg_joda_time_ReadablePeriod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Add_Lorg_joda_time_ReadablePeriod_I);
			return cb_add_Lorg_joda_time_ReadablePeriod_I;
		}

		static void n_Add_Lorg_joda_time_ReadablePeriod_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.IReadablePeriod? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}

		/// <summary>
		/// Same as Add(IReadablePeriod) with an int in slot 1; the period handle must stay in slot
		/// 0 to match the (Lorg/joda/time/ReadablePeriod;I)V order.
		/// </summary>
		[Register ("add", "(Lorg/joda/time/ReadablePeriod;I)V", "GetAdd_Lorg_joda_time_ReadablePeriod_IHandler")]
		public virtual unsafe void Add (global::Org.Joda.Time.IReadablePeriod? p0, int p1)
		{
			const string __id = "add.(Lorg/joda/time/ReadablePeriod;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds the addDays callback once, with the one-int shape _JniMarshal_PPI_V.
		/// </summary>
		static Delegate GetAddDays_IHandler ()
		{
			if (cb_addDays_I == null)
				cb_addDays_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddDays_I);
			return cb_addDays_I;
		}

		static void n_AddDays_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed AddDays, so an override sees calls made from Java as well as from
			// C#.
			__this.AddDays (p0);
		}

		/// <summary>
		/// Forwards addDays(int). The int crosses JNI unchanged, so AddDays(-2) sends -2 and the
		/// Java method does the date arithmetic.
		/// </summary>
		[Register ("addDays", "(I)V", "GetAddDays_IHandler")]
		public virtual unsafe void AddDays (int p0)
		{
			const string __id = "addDays.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addHours callback.
		/// </summary>
		static Delegate GetAddHours_IHandler ()
		{
			if (cb_addHours_I == null)
				cb_addHours_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddHours_I);
			return cb_addHours_I;
		}

		static void n_AddHours_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddHours (p0);
		}

		/// <summary>
		/// Forwards addHours(int); negative values pass through unchanged.
		/// </summary>
		[Register ("addHours", "(I)V", "GetAddHours_IHandler")]
		public virtual unsafe void AddHours (int p0)
		{
			const string __id = "addHours.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addMillis callback.
		/// </summary>
		static Delegate GetAddMillis_IHandler ()
		{
			if (cb_addMillis_I == null)
				cb_addMillis_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddMillis_I);
			return cb_addMillis_I;
		}

		static void n_AddMillis_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddMillis (p0);
		}

		/// <summary>
		/// Forwards addMillis(int). It takes an int, so a C# long amount goes through Add(long)
		/// instead, which sends a J slot.
		/// </summary>
		[Register ("addMillis", "(I)V", "GetAddMillis_IHandler")]
		public virtual unsafe void AddMillis (int p0)
		{
			const string __id = "addMillis.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addMinutes callback.
		/// </summary>
		static Delegate GetAddMinutes_IHandler ()
		{
			if (cb_addMinutes_I == null)
				cb_addMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddMinutes_I);
			return cb_addMinutes_I;
		}

		static void n_AddMinutes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddMinutes (p0);
		}

		/// <summary>
		/// Forwards addMinutes(int) in a single int slot.
		/// </summary>
		[Register ("addMinutes", "(I)V", "GetAddMinutes_IHandler")]
		public virtual unsafe void AddMinutes (int p0)
		{
			const string __id = "addMinutes.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addMonths callback.
		/// </summary>
		static Delegate GetAddMonths_IHandler ()
		{
			if (cb_addMonths_I == null)
				cb_addMonths_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddMonths_I);
			return cb_addMonths_I;
		}

		static void n_AddMonths_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddMonths (p0);
		}

		/// <summary>
		/// Forwards addMonths(int); how a day past the end of the new month is handled is decided
		/// in Java, not here.
		/// </summary>
		[Register ("addMonths", "(I)V", "GetAddMonths_IHandler")]
		public virtual unsafe void AddMonths (int p0)
		{
			const string __id = "addMonths.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addSeconds callback.
		/// </summary>
		static Delegate GetAddSeconds_IHandler ()
		{
			if (cb_addSeconds_I == null)
				cb_addSeconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddSeconds_I);
			return cb_addSeconds_I;
		}

		static void n_AddSeconds_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSeconds (p0);
		}

		/// <summary>
		/// Forwards addSeconds(int) in a single int slot.
		/// </summary>
		[Register ("addSeconds", "(I)V", "GetAddSeconds_IHandler")]
		public virtual unsafe void AddSeconds (int p0)
		{
			const string __id = "addSeconds.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addWeeks callback.
		/// </summary>
		static Delegate GetAddWeeks_IHandler ()
		{
			if (cb_addWeeks_I == null)
				cb_addWeeks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddWeeks_I);
			return cb_addWeeks_I;
		}

		static void n_AddWeeks_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddWeeks (p0);
		}

		/// <summary>
		/// Forwards addWeeks(int) in a single int slot.
		/// </summary>
		[Register ("addWeeks", "(I)V", "GetAddWeeks_IHandler")]
		public virtual unsafe void AddWeeks (int p0)
		{
			const string __id = "addWeeks.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addWeekyears callback.
		/// </summary>
		static Delegate GetAddWeekyears_IHandler ()
		{
			if (cb_addWeekyears_I == null)
				cb_addWeekyears_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddWeekyears_I);
			return cb_addWeekyears_I;
		}

		static void n_AddWeekyears_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddWeekyears (p0);
		}

		/// <summary>
		/// Forwards addWeekyears(int); this is a separate Java method from addYears, so the two are
		/// not interchangeable.
		/// </summary>
		[Register ("addWeekyears", "(I)V", "GetAddWeekyears_IHandler")]
		public virtual unsafe void AddWeekyears (int p0)
		{
			const string __id = "addWeekyears.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the addYears callback.
		/// </summary>
		static Delegate GetAddYears_IHandler ()
		{
			if (cb_addYears_I == null)
				cb_addYears_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddYears_I);
			return cb_addYears_I;
		}

		static void n_AddYears_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddYears (p0);
		}

		/// <summary>
		/// Forwards addYears(int) in a single int slot.
		/// </summary>
		[Register ("addYears", "(I)V", "GetAddYears_IHandler")]
		public virtual unsafe void AddYears (int p0)
		{
			const string __id = "addYears.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the centuryOfEra callback; like the other property getters it returns an object
		/// handle.
		/// </summary>
		static Delegate GetInvokeCenturyOfEraHandler ()
		{
			if (cb_centuryOfEra == null)
				cb_centuryOfEra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeCenturyOfEra);
			return cb_centuryOfEra;
		}

		static IntPtr n_InvokeCenturyOfEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Property returned by the override into a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.InvokeCenturyOfEra ());
		}

		/// <summary>
		/// Returns a Property wrapper for the century-of-era field; each call asks Java again and
		/// wraps whatever Property object it returns.
		/// </summary>
		[Register ("centuryOfEra", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeCenturyOfEraHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeCenturyOfEra ()
		{
			const string __id = "centuryOfEra.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the clone callback.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's clone to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		/// <summary>
		/// Forwards Java clone(). The result is typed Java.Lang.Object because the descriptor
		/// returns java.lang.Object, so callers must cast it, unlike Copy, which is already typed
		/// MutableDateTime.
		/// </summary>
		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public virtual unsafe global::Java.Lang.Object Clone ()
		{
			const string __id = "clone.()Ljava/lang/Object;";
			return Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the copy callback.
		/// </summary>
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);
			return cb_copy;
		}

		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}

		/// <summary>
		/// Forwards copy(), returning a MutableDateTime wrapper for the object Java returns.
		/// </summary>
		[Register ("copy", "()Lorg/joda/time/MutableDateTime;", "GetCopyHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime Copy ()
		{
			const string __id = "copy.()Lorg/joda/time/MutableDateTime;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the dayOfMonth callback.
		/// </summary>
		static Delegate GetInvokeDayOfMonthHandler ()
		{
			if (cb_dayOfMonth == null)
				cb_dayOfMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeDayOfMonth);
			return cb_dayOfMonth;
		}

		static IntPtr n_InvokeDayOfMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeDayOfMonth ());
		}

		/// <summary>
		/// Returns a Property for day of month; its Set, Add and Round* methods then act through
		/// Java on that property.
		/// </summary>
		[Register ("dayOfMonth", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeDayOfMonthHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeDayOfMonth ()
		{
			const string __id = "dayOfMonth.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the dayOfWeek callback.
		/// </summary>
		static Delegate GetInvokeDayOfWeekHandler ()
		{
			if (cb_dayOfWeek == null)
				cb_dayOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeDayOfWeek);
			return cb_dayOfWeek;
		}

		static IntPtr n_InvokeDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeDayOfWeek ());
		}

		/// <summary>
		/// Returns a Property for day of week, fetched from Java on each call.
		/// </summary>
		[Register ("dayOfWeek", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeDayOfWeekHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeDayOfWeek ()
		{
			const string __id = "dayOfWeek.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the dayOfYear callback.
		/// </summary>
		static Delegate GetInvokeDayOfYearHandler ()
		{
			if (cb_dayOfYear == null)
				cb_dayOfYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeDayOfYear);
			return cb_dayOfYear;
		}

		static IntPtr n_InvokeDayOfYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeDayOfYear ());
		}

		/// <summary>
		/// Returns a Property for day of year, fetched from Java on each call.
		/// </summary>
		[Register ("dayOfYear", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeDayOfYearHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeDayOfYear ()
		{
			const string __id = "dayOfYear.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the era callback.
		/// </summary>
		static Delegate GetInvokeEraHandler ()
		{
			if (cb_era == null)
				cb_era = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeEra);
			return cb_era;
		}

		static IntPtr n_InvokeEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeEra ());
		}

		/// <summary>
		/// Returns a Property for the era field.
		/// </summary>
		[Register ("era", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeEraHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeEra ()
		{
			const string __id = "era.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the hourOfDay callback.
		/// </summary>
		static Delegate GetInvokeHourOfDayHandler ()
		{
			if (cb_hourOfDay == null)
				cb_hourOfDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeHourOfDay);
			return cb_hourOfDay;
		}

		static IntPtr n_InvokeHourOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeHourOfDay ());
		}

		/// <summary>
		/// Returns a Property for hour of day.
		/// </summary>
		[Register ("hourOfDay", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeHourOfDayHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeHourOfDay ()
		{
			const string __id = "hourOfDay.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the millisOfDay callback.
		/// </summary>
		static Delegate GetInvokeMillisOfDayHandler ()
		{
			if (cb_millisOfDay == null)
				cb_millisOfDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeMillisOfDay);
			return cb_millisOfDay;
		}

		static IntPtr n_InvokeMillisOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeMillisOfDay ());
		}

		/// <summary>
		/// Returns a Property for millisecond of day.
		/// </summary>
		[Register ("millisOfDay", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeMillisOfDayHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeMillisOfDay ()
		{
			const string __id = "millisOfDay.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the millisOfSecond callback.
		/// </summary>
		static Delegate GetInvokeMillisOfSecondHandler ()
		{
			if (cb_millisOfSecond == null)
				cb_millisOfSecond = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeMillisOfSecond);
			return cb_millisOfSecond;
		}

		static IntPtr n_InvokeMillisOfSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeMillisOfSecond ());
		}

		/// <summary>
		/// Returns a Property for millisecond of second.
		/// </summary>
		[Register ("millisOfSecond", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeMillisOfSecondHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeMillisOfSecond ()
		{
			const string __id = "millisOfSecond.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the minuteOfDay callback.
		/// </summary>
		static Delegate GetInvokeMinuteOfDayHandler ()
		{
			if (cb_minuteOfDay == null)
				cb_minuteOfDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeMinuteOfDay);
			return cb_minuteOfDay;
		}

		static IntPtr n_InvokeMinuteOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeMinuteOfDay ());
		}

		/// <summary>
		/// Returns a Property for minute of day.
		/// </summary>
		[Register ("minuteOfDay", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeMinuteOfDayHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeMinuteOfDay ()
		{
			const string __id = "minuteOfDay.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the minuteOfHour callback.
		/// </summary>
		static Delegate GetInvokeMinuteOfHourHandler ()
		{
			if (cb_minuteOfHour == null)
				cb_minuteOfHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeMinuteOfHour);
			return cb_minuteOfHour;
		}

		static IntPtr n_InvokeMinuteOfHour (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeMinuteOfHour ());
		}

		/// <summary>
		/// Returns a Property for minute of hour.
		/// </summary>
		[Register ("minuteOfHour", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeMinuteOfHourHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeMinuteOfHour ()
		{
			const string __id = "minuteOfHour.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the monthOfYear callback.
		/// </summary>
		static Delegate GetInvokeMonthOfYearHandler ()
		{
			if (cb_monthOfYear == null)
				cb_monthOfYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeMonthOfYear);
			return cb_monthOfYear;
		}

		static IntPtr n_InvokeMonthOfYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeMonthOfYear ());
		}

		/// <summary>
		/// Returns a Property for month of year.
		/// </summary>
		[Register ("monthOfYear", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeMonthOfYearHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeMonthOfYear ()
		{
			const string __id = "monthOfYear.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Lorg/joda/time/MutableDateTime;", "")]
		public static unsafe global::Org.Joda.Time.MutableDateTime Now ()
		{
			// A static call has no instance, so StaticMethods is used and no this reference is
			// passed; the returned local reference is adopted by GetObject.
			const string __id = "now.()Lorg/joda/time/MutableDateTime;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.joda.time.Chronology']]"
		[Register ("now", "(Lorg/joda/time/Chronology;)Lorg/joda/time/MutableDateTime;", "")]
		public static unsafe global::Org.Joda.Time.MutableDateTime Now (global::Org.Joda.Time.Chronology? p0)
		{
			// now with a Chronology; null is passed as IntPtr.Zero and left to Java to interpret.
			const string __id = "now.(Lorg/joda/time/Chronology;)Lorg/joda/time/MutableDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Chronology wrapper alive across the static call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.joda.time.DateTimeZone']]"
		[Register ("now", "(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/MutableDateTime;", "")]
		public static unsafe global::Org.Joda.Time.MutableDateTime Now (global::Org.Joda.Time.DateTimeZone? p0)
		{
			// now with a DateTimeZone; to pass null, cast it to DateTimeZone so this overload is
			// chosen over the Chronology one.
			const string __id = "now.(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/MutableDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Lorg/joda/time/MutableDateTime;", "")]
		public static unsafe global::Org.Joda.Time.MutableDateTime Parse (string p0)
		{
			// Creates the Java string for p0 before the try, so the finally deletes only a
			// reference that exists; if the Java parse call throws, the finally still runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "parse.(Ljava/lang/String;)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string created above on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/class[@name='MutableDateTime']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.joda.time.format.DateTimeFormatter']]"
		[Register ("parse", "(Ljava/lang/String;Lorg/joda/time/format/DateTimeFormatter;)Lorg/joda/time/MutableDateTime;", "")]
		public static unsafe global::Org.Joda.Time.MutableDateTime Parse (string p0, global::Org.Joda.Time.Format.DateTimeFormatter? p1)
		{
			// Parse with an explicit DateTimeFormatter in slot 1; the string is released in
			// finally and the formatter is kept alive there.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "parse.(Ljava/lang/String;Lorg/joda/time/format/DateTimeFormatter;)Lorg/joda/time/MutableDateTime;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the property(DateTimeFieldType) callback, whose shape _JniMarshal_PPL_L takes one
		/// handle and returns one.
		/// </summary>
		static Delegate GetInvokeProperty_Lorg_joda_time_DateTimeFieldType_Handler ()
		{
			if (cb_property_Lorg_joda_time_DateTimeFieldType_ == null)
				cb_property_Lorg_joda_time_DateTimeFieldType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeProperty_Lorg_joda_time_DateTimeFieldType_);
			return cb_property_Lorg_joda_time_DateTimeFieldType_;
		}

		static IntPtr n_InvokeProperty_Lorg_joda_time_DateTimeFieldType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The field-type argument is borrowed from Java, hence DoNotTransfer.
			global::Org.Joda.Time.DateTimeFieldType? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeProperty (p0));
		}

		/// <summary>
		/// Returns a Property for the field chosen by p0, the general form of named getters such as
		/// InvokeDayOfMonth; a null p0 is passed to Java as null.
		/// </summary>
		[Register ("property", "(Lorg/joda/time/DateTimeFieldType;)Lorg/joda/time/MutableDateTime$Property;", "GetInvokeProperty_Lorg_joda_time_DateTimeFieldType_Handler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeProperty (global::Org.Joda.Time.DateTimeFieldType? p0)
		{
			const string __id = "property.(Lorg/joda/time/DateTimeFieldType;)Lorg/joda/time/MutableDateTime$Property;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the secondOfDay callback.
		/// </summary>
		static Delegate GetInvokeSecondOfDayHandler ()
		{
			if (cb_secondOfDay == null)
				cb_secondOfDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeSecondOfDay);
			return cb_secondOfDay;
		}

		static IntPtr n_InvokeSecondOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeSecondOfDay ());
		}

		/// <summary>
		/// Returns a Property for second of day.
		/// </summary>
		[Register ("secondOfDay", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeSecondOfDayHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeSecondOfDay ()
		{
			const string __id = "secondOfDay.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the secondOfMinute callback.
		/// </summary>
		static Delegate GetInvokeSecondOfMinuteHandler ()
		{
			if (cb_secondOfMinute == null)
				cb_secondOfMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeSecondOfMinute);
			return cb_secondOfMinute;
		}

		static IntPtr n_InvokeSecondOfMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeSecondOfMinute ());
		}

		/// <summary>
		/// Returns a Property for second of minute.
		/// </summary>
		[Register ("secondOfMinute", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeSecondOfMinuteHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeSecondOfMinute ()
		{
			const string __id = "secondOfMinute.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the set(DateTimeFieldType, int) callback.
		/// </summary>
		static Delegate GetSet_Lorg_joda_time_DateTimeFieldType_IHandler ()
		{
			if (cb_set_Lorg_joda_time_DateTimeFieldType_I == null)
				cb_set_Lorg_joda_time_DateTimeFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Lorg_joda_time_DateTimeFieldType_I);
			return cb_set_Lorg_joda_time_DateTimeFieldType_I;
		}

		static void n_Set_Lorg_joda_time_DateTimeFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DateTimeFieldType? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the borrowed field type, possibly null, and the int value to the managed Set.
			__this.Set (p0, p1);
		}

		/// <summary>
		/// Sets the field chosen by p0 to p1 through Java; the field type goes in slot 0 and the
		/// value in slot 1, matching (Lorg/joda/time/DateTimeFieldType;I)V.
		/// </summary>
		[Register ("set", "(Lorg/joda/time/DateTimeFieldType;I)V", "GetSet_Lorg_joda_time_DateTimeFieldType_IHandler")]
		public virtual unsafe void Set (global::Org.Joda.Time.DateTimeFieldType? p0, int p1)
		{
			const string __id = "set.(Lorg/joda/time/DateTimeFieldType;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the setChronology callback.
		/// </summary>
		static Delegate GetSetChronology_Lorg_joda_time_Chronology_Handler ()
		{
			if (cb_setChronology_Lorg_joda_time_Chronology_ == null)
				cb_setChronology_Lorg_joda_time_Chronology_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChronology_Lorg_joda_time_Chronology_);
			return cb_setChronology_Lorg_joda_time_Chronology_;
		}

		static void n_SetChronology_Lorg_joda_time_Chronology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.Chronology? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Chronology> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetChronology (p0);
		}

		/// <summary>
		/// Forwards setChronology; null is sent as IntPtr.Zero and handled by Java.
		/// </summary>
		[Register ("setChronology", "(Lorg/joda/time/Chronology;)V", "GetSetChronology_Lorg_joda_time_Chronology_Handler")]
		public virtual unsafe void SetChronology (global::Org.Joda.Time.Chronology? p0)
		{
			const string __id = "setChronology.(Lorg/joda/time/Chronology;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the setDate(int, int, int) callback, shape _JniMarshal_PPIII_V.
		/// </summary>
		static Delegate GetSetDate_IIIHandler ()
		{
			if (cb_setDate_III == null)
				cb_setDate_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetDate_III);
			return cb_setDate_III;
		}

		static void n_SetDate_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDate (p0, p1, p2);
		}

		/// <summary>
		/// Forwards setDate with three ints in slots 0 to 2 in declared order, matching (III)V; the
		/// values are not range-checked here.
		/// </summary>
		[Register ("setDate", "(III)V", "GetSetDate_IIIHandler")]
		public virtual unsafe void SetDate (int p0, int p1, int p2)
		{
			const string __id = "setDate.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setDate(long) callback; the J suffix separates it from the three-int
		/// overload.
		/// </summary>
		static Delegate GetSetDate_JHandler ()
		{
			if (cb_setDate_J == null)
				cb_setDate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDate_J);
			return cb_setDate_J;
		}

		static void n_SetDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDate (p0);
		}

		/// <summary>
		/// Forwards setDate(long) in one J slot. A single int argument such as SetDate(5) also
		/// lands here, because int widens to long and the other overload needs three arguments.
		/// </summary>
		[Register ("setDate", "(J)V", "GetSetDate_JHandler")]
		public virtual unsafe void SetDate (long p0)
		{
			const string __id = "setDate.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setDateTime callback with its seven-int shape.
		/// </summary>
		static Delegate GetSetDateTime_IIIIIIIHandler ()
		{
			if (cb_setDateTime_IIIIIII == null)
				cb_setDateTime_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_V) n_SetDateTime_IIIIIII);
			return cb_setDateTime_IIIIIII;
		}

		static void n_SetDateTime_IIIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands all seven ints to the override in the order Java supplied them.
			__this.SetDateTime (p0, p1, p2, p3, p4, p5, p6);
		}

		/// <summary>
		/// Forwards setDateTime with seven ints in slots 0 to 6, the same layout as the seven-int
		/// constructor; the slot order must match (IIIIIII)V.
		/// </summary>
		[Register ("setDateTime", "(IIIIIII)V", "GetSetDateTime_IIIIIIIHandler")]
		public virtual unsafe void SetDateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			const string __id = "setDateTime.(IIIIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setDayOfMonth callback.
		/// </summary>
		static Delegate GetSetDayOfMonth_IHandler ()
		{
			if (cb_setDayOfMonth_I == null)
				cb_setDayOfMonth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDayOfMonth_I);
			return cb_setDayOfMonth_I;
		}

		static void n_SetDayOfMonth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDayOfMonth (p0);
		}

		/// <summary>
		/// Forwards setDayOfMonth(int); validity of the day is checked in Java.
		/// </summary>
		[Register ("setDayOfMonth", "(I)V", "GetSetDayOfMonth_IHandler")]
		public virtual unsafe void SetDayOfMonth (int p0)
		{
			const string __id = "setDayOfMonth.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setDayOfWeek callback.
		/// </summary>
		static Delegate GetSetDayOfWeek_IHandler ()
		{
			if (cb_setDayOfWeek_I == null)
				cb_setDayOfWeek_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDayOfWeek_I);
			return cb_setDayOfWeek_I;
		}

		static void n_SetDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDayOfWeek (p0);
		}

		/// <summary>
		/// Forwards setDayOfWeek(int) in a single int slot.
		/// </summary>
		[Register ("setDayOfWeek", "(I)V", "GetSetDayOfWeek_IHandler")]
		public virtual unsafe void SetDayOfWeek (int p0)
		{
			const string __id = "setDayOfWeek.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setDayOfYear callback.
		/// </summary>
		static Delegate GetSetDayOfYear_IHandler ()
		{
			if (cb_setDayOfYear_I == null)
				cb_setDayOfYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDayOfYear_I);
			return cb_setDayOfYear_I;
		}

		static void n_SetDayOfYear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDayOfYear (p0);
		}

		/// <summary>
		/// Forwards setDayOfYear(int) in a single int slot.
		/// </summary>
		[Register ("setDayOfYear", "(I)V", "GetSetDayOfYear_IHandler")]
		public virtual unsafe void SetDayOfYear (int p0)
		{
			const string __id = "setDayOfYear.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setHourOfDay callback.
		/// </summary>
		static Delegate GetSetHourOfDay_IHandler ()
		{
			if (cb_setHourOfDay_I == null)
				cb_setHourOfDay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHourOfDay_I);
			return cb_setHourOfDay_I;
		}

		static void n_SetHourOfDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHourOfDay (p0);
		}

		/// <summary>
		/// Forwards setHourOfDay(int) in a single int slot.
		/// </summary>
		[Register ("setHourOfDay", "(I)V", "GetSetHourOfDay_IHandler")]
		public virtual unsafe void SetHourOfDay (int p0)
		{
			const string __id = "setHourOfDay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMillis callback.
		/// </summary>
		static Delegate GetSetMillis_JHandler ()
		{
			if (cb_setMillis_J == null)
				cb_setMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMillis_J);
			return cb_setMillis_J;
		}

		static void n_SetMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMillis (p0);
		}

		/// <summary>
		/// Forwards setMillis(long) in one J slot; an int argument widens to long, so SetMillis(0)
		/// reaches this method.
		/// </summary>
		[Register ("setMillis", "(J)V", "GetSetMillis_JHandler")]
		public virtual unsafe void SetMillis (long p0)
		{
			const string __id = "setMillis.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMillisOfDay callback.
		/// </summary>
		static Delegate GetSetMillisOfDay_IHandler ()
		{
			if (cb_setMillisOfDay_I == null)
				cb_setMillisOfDay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMillisOfDay_I);
			return cb_setMillisOfDay_I;
		}

		static void n_SetMillisOfDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMillisOfDay (p0);
		}

		/// <summary>
		/// Forwards setMillisOfDay(int); this takes an int while SetMillis takes a long.
		/// </summary>
		[Register ("setMillisOfDay", "(I)V", "GetSetMillisOfDay_IHandler")]
		public virtual unsafe void SetMillisOfDay (int p0)
		{
			const string __id = "setMillisOfDay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMillisOfSecond callback.
		/// </summary>
		static Delegate GetSetMillisOfSecond_IHandler ()
		{
			if (cb_setMillisOfSecond_I == null)
				cb_setMillisOfSecond_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMillisOfSecond_I);
			return cb_setMillisOfSecond_I;
		}

		static void n_SetMillisOfSecond_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMillisOfSecond (p0);
		}

		/// <summary>
		/// Forwards setMillisOfSecond(int) in a single int slot.
		/// </summary>
		[Register ("setMillisOfSecond", "(I)V", "GetSetMillisOfSecond_IHandler")]
		public virtual unsafe void SetMillisOfSecond (int p0)
		{
			const string __id = "setMillisOfSecond.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMinuteOfDay callback.
		/// </summary>
		static Delegate GetSetMinuteOfDay_IHandler ()
		{
			if (cb_setMinuteOfDay_I == null)
				cb_setMinuteOfDay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinuteOfDay_I);
			return cb_setMinuteOfDay_I;
		}

		static void n_SetMinuteOfDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinuteOfDay (p0);
		}

		/// <summary>
		/// Forwards setMinuteOfDay(int) in a single int slot.
		/// </summary>
		[Register ("setMinuteOfDay", "(I)V", "GetSetMinuteOfDay_IHandler")]
		public virtual unsafe void SetMinuteOfDay (int p0)
		{
			const string __id = "setMinuteOfDay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMinuteOfHour callback.
		/// </summary>
		static Delegate GetSetMinuteOfHour_IHandler ()
		{
			if (cb_setMinuteOfHour_I == null)
				cb_setMinuteOfHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinuteOfHour_I);
			return cb_setMinuteOfHour_I;
		}

		static void n_SetMinuteOfHour_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinuteOfHour (p0);
		}

		/// <summary>
		/// Forwards setMinuteOfHour(int) in a single int slot.
		/// </summary>
		[Register ("setMinuteOfHour", "(I)V", "GetSetMinuteOfHour_IHandler")]
		public virtual unsafe void SetMinuteOfHour (int p0)
		{
			const string __id = "setMinuteOfHour.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setMonthOfYear callback.
		/// </summary>
		static Delegate GetSetMonthOfYear_IHandler ()
		{
			if (cb_setMonthOfYear_I == null)
				cb_setMonthOfYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMonthOfYear_I);
			return cb_setMonthOfYear_I;
		}

		static void n_SetMonthOfYear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMonthOfYear (p0);
		}

		/// <summary>
		/// Forwards setMonthOfYear(int) in a single int slot.
		/// </summary>
		[Register ("setMonthOfYear", "(I)V", "GetSetMonthOfYear_IHandler")]
		public virtual unsafe void SetMonthOfYear (int p0)
		{
			const string __id = "setMonthOfYear.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setRounding(DateTimeField) callback.
		/// </summary>
		static Delegate GetSetRounding_Lorg_joda_time_DateTimeField_Handler ()
		{
			if (cb_setRounding_Lorg_joda_time_DateTimeField_ == null)
				cb_setRounding_Lorg_joda_time_DateTimeField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRounding_Lorg_joda_time_DateTimeField_);
			return cb_setRounding_Lorg_joda_time_DateTimeField_;
		}

		static void n_SetRounding_Lorg_joda_time_DateTimeField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DateTimeField? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the borrowed field, possibly null, to the managed SetRounding.
			__this.SetRounding (p0);
		}

		/// <summary>
		/// Forwards setRounding(DateTimeField); the field handle, or IntPtr.Zero for null, is the
		/// only argument, so the mode is left to the Java side.
		/// </summary>
		[Register ("setRounding", "(Lorg/joda/time/DateTimeField;)V", "GetSetRounding_Lorg_joda_time_DateTimeField_Handler")]
		public virtual unsafe void SetRounding (global::Org.Joda.Time.DateTimeField? p0)
		{
			const string __id = "setRounding.(Lorg/joda/time/DateTimeField;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the setRounding(DateTimeField, int) callback, shape _JniMarshal_PPLI_V.
		/// </summary>
		static Delegate GetSetRounding_Lorg_joda_time_DateTimeField_IHandler ()
		{
			if (cb_setRounding_Lorg_joda_time_DateTimeField_I == null)
				cb_setRounding_Lorg_joda_time_DateTimeField_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetRounding_Lorg_joda_time_DateTimeField_I);
			return cb_setRounding_Lorg_joda_time_DateTimeField_I;
		}

		static void n_SetRounding_Lorg_joda_time_DateTimeField_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DateTimeField? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRounding (p0, p1);
		}

		/// <summary>
		/// Forwards setRounding with an explicit mode in slot 1. The int is sent as is, so it is
		/// meant to be one of the Round* constants: SetRounding(f, RoundHalfEven) sends 5, and
		/// RoundingField and RoundingMode then read the settings back from Java.
		/// </summary>
		[Register ("setRounding", "(Lorg/joda/time/DateTimeField;I)V", "GetSetRounding_Lorg_joda_time_DateTimeField_IHandler")]
		public virtual unsafe void SetRounding (global::Org.Joda.Time.DateTimeField? p0, int p1)
		{
			const string __id = "setRounding.(Lorg/joda/time/DateTimeField;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the setSecondOfDay callback.
		/// </summary>
		static Delegate GetSetSecondOfDay_IHandler ()
		{
			if (cb_setSecondOfDay_I == null)
				cb_setSecondOfDay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSecondOfDay_I);
			return cb_setSecondOfDay_I;
		}

		static void n_SetSecondOfDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSecondOfDay (p0);
		}

		/// <summary>
		/// Forwards setSecondOfDay(int) in a single int slot.
		/// </summary>
		[Register ("setSecondOfDay", "(I)V", "GetSetSecondOfDay_IHandler")]
		public virtual unsafe void SetSecondOfDay (int p0)
		{
			const string __id = "setSecondOfDay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setSecondOfMinute callback.
		/// </summary>
		static Delegate GetSetSecondOfMinute_IHandler ()
		{
			if (cb_setSecondOfMinute_I == null)
				cb_setSecondOfMinute_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSecondOfMinute_I);
			return cb_setSecondOfMinute_I;
		}

		static void n_SetSecondOfMinute_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSecondOfMinute (p0);
		}

		/// <summary>
		/// Forwards setSecondOfMinute(int) in a single int slot.
		/// </summary>
		[Register ("setSecondOfMinute", "(I)V", "GetSetSecondOfMinute_IHandler")]
		public virtual unsafe void SetSecondOfMinute (int p0)
		{
			const string __id = "setSecondOfMinute.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setTime(int, int, int, int) callback, shape _JniMarshal_PPIIII_V.
		/// </summary>
		static Delegate GetSetTime_IIIIHandler ()
		{
			if (cb_setTime_IIII == null)
				cb_setTime_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetTime_IIII);
			return cb_setTime_IIII;
		}

		static void n_SetTime_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0, p1, p2, p3);
		}

		/// <summary>
		/// Forwards setTime with four ints in slots 0 to 3 in declared order, matching (IIII)V.
		/// </summary>
		[Register ("setTime", "(IIII)V", "GetSetTime_IIIIHandler")]
		public virtual unsafe void SetTime (int p0, int p1, int p2, int p3)
		{
			const string __id = "setTime.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setTime(long) callback; the J suffix separates it from the four-int overload.
		/// </summary>
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_setTime_J == null)
				cb_setTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTime_J);
			return cb_setTime_J;
		}

		static void n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0);
		}

		/// <summary>
		/// Forwards setTime(long) in one J slot; as with SetDate, a single int argument widens and
		/// lands here.
		/// </summary>
		[Register ("setTime", "(J)V", "GetSetTime_JHandler")]
		public virtual unsafe void SetTime (long p0)
		{
			const string __id = "setTime.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setWeekOfWeekyear callback.
		/// </summary>
		static Delegate GetSetWeekOfWeekyear_IHandler ()
		{
			if (cb_setWeekOfWeekyear_I == null)
				cb_setWeekOfWeekyear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWeekOfWeekyear_I);
			return cb_setWeekOfWeekyear_I;
		}

		static void n_SetWeekOfWeekyear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWeekOfWeekyear (p0);
		}

		/// <summary>
		/// Forwards setWeekOfWeekyear(int) in a single int slot.
		/// </summary>
		[Register ("setWeekOfWeekyear", "(I)V", "GetSetWeekOfWeekyear_IHandler")]
		public virtual unsafe void SetWeekOfWeekyear (int p0)
		{
			const string __id = "setWeekOfWeekyear.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setWeekyear callback.
		/// </summary>
		static Delegate GetSetWeekyear_IHandler ()
		{
			if (cb_setWeekyear_I == null)
				cb_setWeekyear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWeekyear_I);
			return cb_setWeekyear_I;
		}

		static void n_SetWeekyear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWeekyear (p0);
		}

		/// <summary>
		/// Forwards setWeekyear(int); it is a separate Java method from setYear.
		/// </summary>
		[Register ("setWeekyear", "(I)V", "GetSetWeekyear_IHandler")]
		public virtual unsafe void SetWeekyear (int p0)
		{
			const string __id = "setWeekyear.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setYear callback.
		/// </summary>
		static Delegate GetSetYear_IHandler ()
		{
			if (cb_setYear_I == null)
				cb_setYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYear_I);
			return cb_setYear_I;
		}

		static void n_SetYear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetYear (p0);
		}

		/// <summary>
		/// Forwards setYear(int) in a single int slot.
		/// </summary>
		[Register ("setYear", "(I)V", "GetSetYear_IHandler")]
		public virtual unsafe void SetYear (int p0)
		{
			const string __id = "setYear.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the setZone callback.
		/// </summary>
		static Delegate GetSetZone_Lorg_joda_time_DateTimeZone_Handler ()
		{
			if (cb_setZone_Lorg_joda_time_DateTimeZone_ == null)
				cb_setZone_Lorg_joda_time_DateTimeZone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetZone_Lorg_joda_time_DateTimeZone_);
			return cb_setZone_Lorg_joda_time_DateTimeZone_;
		}

		static void n_SetZone_Lorg_joda_time_DateTimeZone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DateTimeZone? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeZone> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetZone (p0);
		}

		/// <summary>
		/// Forwards setZone: Java keeps the instant and changes the zone used to compute fields, in
		/// contrast with SetZoneRetainFields.
		/// </summary>
		[Register ("setZone", "(Lorg/joda/time/DateTimeZone;)V", "GetSetZone_Lorg_joda_time_DateTimeZone_Handler")]
		public virtual unsafe void SetZone (global::Org.Joda.Time.DateTimeZone? p0)
		{
			const string __id = "setZone.(Lorg/joda/time/DateTimeZone;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the setZoneRetainFields callback; same parameter type as setZone, different Java
		/// name.
		/// </summary>
		static Delegate GetSetZoneRetainFields_Lorg_joda_time_DateTimeZone_Handler ()
		{
			if (cb_setZoneRetainFields_Lorg_joda_time_DateTimeZone_ == null)
				cb_setZoneRetainFields_Lorg_joda_time_DateTimeZone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetZoneRetainFields_Lorg_joda_time_DateTimeZone_);
			return cb_setZoneRetainFields_Lorg_joda_time_DateTimeZone_;
		}

		static void n_SetZoneRetainFields_Lorg_joda_time_DateTimeZone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DateTimeZone? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeZone> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetZoneRetainFields (p0);
		}

		/// <summary>
		/// Forwards setZoneRetainFields: Java keeps the field values and shifts the instant to
		/// match the new zone.
		/// </summary>
		[Register ("setZoneRetainFields", "(Lorg/joda/time/DateTimeZone;)V", "GetSetZoneRetainFields_Lorg_joda_time_DateTimeZone_Handler")]
		public virtual unsafe void SetZoneRetainFields (global::Org.Joda.Time.DateTimeZone? p0)
		{
			const string __id = "setZoneRetainFields.(Lorg/joda/time/DateTimeZone;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the weekOfWeekyear callback.
		/// </summary>
		static Delegate GetInvokeWeekOfWeekyearHandler ()
		{
			if (cb_weekOfWeekyear == null)
				cb_weekOfWeekyear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeWeekOfWeekyear);
			return cb_weekOfWeekyear;
		}

		static IntPtr n_InvokeWeekOfWeekyear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeWeekOfWeekyear ());
		}

		/// <summary>
		/// Returns a Property for week of weekyear.
		/// </summary>
		[Register ("weekOfWeekyear", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeWeekOfWeekyearHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeWeekOfWeekyear ()
		{
			const string __id = "weekOfWeekyear.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the weekyear callback.
		/// </summary>
		static Delegate GetInvokeWeekyearHandler ()
		{
			if (cb_weekyear == null)
				cb_weekyear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeWeekyear);
			return cb_weekyear;
		}

		static IntPtr n_InvokeWeekyear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeWeekyear ());
		}

		/// <summary>
		/// Returns a Property for the weekyear field.
		/// </summary>
		[Register ("weekyear", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeWeekyearHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeWeekyear ()
		{
			const string __id = "weekyear.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the year callback.
		/// </summary>
		static Delegate GetInvokeYearHandler ()
		{
			if (cb_year == null)
				cb_year = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeYear);
			return cb_year;
		}

		static IntPtr n_InvokeYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeYear ());
		}

		/// <summary>
		/// Returns a Property for the year field, fetched from Java on each call.
		/// </summary>
		[Register ("year", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeYearHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeYear ()
		{
			const string __id = "year.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the yearOfCentury callback.
		/// </summary>
		static Delegate GetInvokeYearOfCenturyHandler ()
		{
			if (cb_yearOfCentury == null)
				cb_yearOfCentury = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeYearOfCentury);
			return cb_yearOfCentury;
		}

		static IntPtr n_InvokeYearOfCentury (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeYearOfCentury ());
		}

		/// <summary>
		/// Returns a Property for year of century.
		/// </summary>
		[Register ("yearOfCentury", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeYearOfCenturyHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeYearOfCentury ()
		{
			const string __id = "yearOfCentury.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the yearOfEra callback, the last of the property-getter caches.
		/// </summary>
		static Delegate GetInvokeYearOfEraHandler ()
		{
			if (cb_yearOfEra == null)
				cb_yearOfEra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeYearOfEra);
			return cb_yearOfEra;
		}

		static IntPtr n_InvokeYearOfEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.MutableDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's Property to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.InvokeYearOfEra ());
		}

		/// <summary>
		/// Returns a Property for year of era, wrapping the local reference Java returns.
		/// </summary>
		[Register ("yearOfEra", "()Lorg/joda/time/MutableDateTime$Property;", "GetInvokeYearOfEraHandler")]
		public virtual unsafe global::Org.Joda.Time.MutableDateTime.Property InvokeYearOfEra ()
		{
			const string __id = "yearOfEra.()Lorg/joda/time/MutableDateTime$Property;";
			return Java.Lang.Object.GetObject<global::Org.Joda.Time.MutableDateTime.Property> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
