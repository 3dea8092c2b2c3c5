/*
 * Declares C# binding interfaces for two Java formatting interfaces, one that parses date-time
 * text and one that prints periods. A Register attribute ties each member to its Java name and JNI
 * descriptor. The two interfaces share no members, and apart from IJavaObject neither one extends
 * anything.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Format
{
	[Register("org/joda/time/format/DateTimeParser", "", "Org.Joda.Time.Format.IDateTimeParserInvoker")]
	public interface IDateTimeParser : IJavaObject
	{
		[Register("estimateParsedLength", "()I", "GetEstimateParsedLengthHandler:Org.Joda.Time.Format.IDateTimeParserInvoker, JodaTime")]
		int EstimateParsedLength();

		[Register("parseInto", "(Lorg/joda/time/format/DateTimeParserBucket;Ljava/lang/String;I)I", "GetParseInto_Lorg_joda_time_format_DateTimeParserBucket_Ljava_lang_String_IHandler:Org.Joda.Time.Format.IDateTimeParserInvoker, JodaTime")]
		int ParseInto(Org.Joda.Time.Format.DateTimeParserBucket p0, string p1, int p2);
	}

	[Register("org/joda/time/format/PeriodPrinter", "", "Org.Joda.Time.Format.IPeriodPrinterInvoker")]
	public interface IPeriodPrinter : IJavaObject
	{
		[Register("calculatePrintedLength", "(Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)I", "GetCalculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler:Org.Joda.Time.Format.IPeriodPrinterInvoker, JodaTime")]
		int CalculatePrintedLength(Org.Joda.Time.IReadablePeriod p0, Java.Util.Locale p1);

		[Register("countFieldsToPrint", "(Lorg/joda/time/ReadablePeriod;ILjava/util/Locale;)I", "GetCountFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_Handler:Org.Joda.Time.Format.IPeriodPrinterInvoker, JodaTime")]
		int CountFieldsToPrint(Org.Joda.Time.IReadablePeriod p0, int p1, Java.Util.Locale p2);

		/// <summary>
		/// The two PrintTo overloads share the Java name printTo and differ only in the first
		/// parameter, a java.io.Writer here and a java.lang.StringBuffer below. Both return void,
		/// shown as V in the descriptor.
		/// </summary>
		[Register("printTo", "(Ljava/io/Writer;Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)V", "GetPrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler:Org.Joda.Time.Format.IPeriodPrinterInvoker, JodaTime")]
		void PrintTo(Java.IO.Writer p0, Org.Joda.Time.IReadablePeriod p1, Java.Util.Locale p2);

		[Register("printTo", "(Ljava/lang/StringBuffer;Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)V", "GetPrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler:Org.Joda.Time.Format.IPeriodPrinterInvoker, JodaTime")]
		void PrintTo(Java.Lang.StringBuffer p0, Org.Joda.Time.IReadablePeriod p1, Java.Util.Locale p2);
	}
}
