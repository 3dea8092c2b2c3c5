/*
 * Declares C# interfaces bound to Java converter interfaces through Android.Runtime Register
 * attributes, each of which pairs a Java type or member name with its JNI signature. IConverter is
 * the base and exposes one getter that takes no arguments and returns a Java Class.
 * IDurationConverter and IInstantConverter extend it, so any implementation of either must also
 * supply SupportedType.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Convert
{
	[Register("org/joda/time/convert/Converter", "", "Org.Joda.Time.Convert.IConverterInvoker")]
	public interface IConverter : IJavaObject
	{
		Java.Lang.Class SupportedType {
			// The descriptor ()Ljava/lang/Class; means no arguments and a java.lang.Class result,
			// and it is registered on the getter rather than on the property.
			[Register("getSupportedType", "()Ljava/lang/Class;", "GetGetSupportedTypeHandler:Org.Joda.Time.Convert.IConverterInvoker, JodaTime")]
			get;
		}
	}

	[Register("org/joda/time/convert/DurationConverter", "", "Org.Joda.Time.Convert.IDurationConverterInvoker")]
	public interface IDurationConverter : IConverter
	{
		[Register("getDurationMillis", "(Ljava/lang/Object;)J", "GetGetDurationMillis_Ljava_lang_Object_Handler:Org.Joda.Time.Convert.IDurationConverterInvoker, JodaTime")]
		long GetDurationMillis(Java.Lang.Object p0);
	}

	[Register("org/joda/time/convert/InstantConverter", "", "Org.Joda.Time.Convert.IInstantConverterInvoker")]
	public interface IInstantConverter : IConverter
	{
		[Register("getChronology", "(Ljava/lang/Object;Lorg/joda/time/Chronology;)Lorg/joda/time/Chronology;", "GetGetChronology_Ljava_lang_Object_Lorg_joda_time_Chronology_Handler:Org.Joda.Time.Convert.IInstantConverterInvoker, JodaTime")]
		Org.Joda.Time.Chronology GetChronology(Java.Lang.Object p0, Org.Joda.Time.Chronology p1);

		/// <summary>
		/// This shares the Java name getChronology with the overload above, and only the JNI
		/// descriptors tell them apart: the second parameter is Chronology there and DateTimeZone
		/// here.
		/// </summary>
		[Register("getChronology", "(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)Lorg/joda/time/Chronology;", "GetGetChronology_Ljava_lang_Object_Lorg_joda_time_DateTimeZone_Handler:Org.Joda.Time.Convert.IInstantConverterInvoker, JodaTime")]
		Org.Joda.Time.Chronology GetChronology(Java.Lang.Object p0, Org.Joda.Time.DateTimeZone p1);

		[Register("getInstantMillis", "(Ljava/lang/Object;Lorg/joda/time/Chronology;)J", "GetGetInstantMillis_Ljava_lang_Object_Lorg_joda_time_Chronology_Handler:Org.Joda.Time.Convert.IInstantConverterInvoker, JodaTime")]
		long GetInstantMillis(Java.Lang.Object p0, Org.Joda.Time.Chronology p1);
	}
}
