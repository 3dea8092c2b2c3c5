using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']"
	[Register ("org/joda/time/ReadablePeriod", "", "Org.Joda.Time.IReadablePeriodInvoker")]
	public interface IReadablePeriod : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Maps to the Java getter getPeriodType. The period type decides which duration fields
		/// this span holds and in what order, so the indices used by GetFieldType and GetValue
		/// follow it, from 0 to Size() minus 1. The JNI signature must match the Java method
		/// exactly, or the lookup fails when it is first called at run time. The connector string
		/// is resolved by name: it names a static handler on IReadablePeriodInvoker in the JodaTime
		/// assembly. Renaming that handler, the invoker type or the assembly breaks the binding at
		/// run time, not at compile time.
		/// </summary>
		PeriodType PeriodType { [Register ("getPeriodType", "()Lorg/joda/time/PeriodType;", "GetGetPeriodTypeHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		bool Equals (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.joda.time.DurationFieldType']]"
		[Register ("get", "(Lorg/joda/time/DurationFieldType;)I", "GetGet_Lorg_joda_time_DurationFieldType_Handler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		int Get (global::Org.Joda.Time.DurationFieldType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='getFieldType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFieldType", "(I)Lorg/joda/time/DurationFieldType;", "GetGetFieldType_IHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		global::Org.Joda.Time.DurationFieldType GetFieldType (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)I", "GetGetValue_IHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		int GetValue (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		int GetHashCode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.joda.time.DurationFieldType']]"
		[Register ("isSupported", "(Lorg/joda/time/DurationFieldType;)Z", "GetIsSupported_Lorg_joda_time_DurationFieldType_Handler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		bool IsSupported (global::Org.Joda.Time.DurationFieldType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		int Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='toMutablePeriod' and count(parameter)=0]"
		[Register ("toMutablePeriod", "()Lorg/joda/time/MutablePeriod;", "GetToMutablePeriodHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		global::Org.Joda.Time.MutablePeriod ToMutablePeriod ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='toPeriod' and count(parameter)=0]"
		[Register ("toPeriod", "()Lorg/joda/time/Period;", "GetToPeriodHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		global::Org.Joda.Time.Period ToPeriod ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time']/interface[@name='ReadablePeriod']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Joda.Time.IReadablePeriodInvoker, JodaTime")]
		string ToString ();

	}
}
