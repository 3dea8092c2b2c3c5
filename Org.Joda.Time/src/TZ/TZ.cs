/*
 * Declares C# binding interfaces for two Java time-zone interfaces. One returns names for a locale
 * and two strings, and the other lists IDs and returns a DateTimeZone for a string. A Register
 * attribute ties each member to its Java name and JNI descriptor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Joda.Time.TZ
{
	[Register("org/joda/time/tz/NameProvider", "", "Org.Joda.Time.TZ.INameProviderInvoker")]
	public interface INameProvider : IJavaObject
	{
		[Register("getName", "(Ljava/util/Locale;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetName_Ljava_util_Locale_Ljava_lang_String_Ljava_lang_String_Handler:Org.Joda.Time.TZ.INameProviderInvoker, JodaTime")]
		string GetName(Java.Util.Locale p0, string p1, string p2);

		[Register("getShortName", "(Ljava/util/Locale;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetShortName_Ljava_util_Locale_Ljava_lang_String_Ljava_lang_String_Handler:Org.Joda.Time.TZ.INameProviderInvoker, JodaTime")]
		string GetShortName(Java.Util.Locale p0, string p1, string p2);
	}

	[Register("org/joda/time/tz/Provider", "", "Org.Joda.Time.TZ.IProviderInvoker")]
	public interface IProvider : IJavaObject
	{

		System.Collections.Generic.ICollection<string> AvailableIDs {
			// The Java getter's descriptor returns java.util.Set, but the C# property is typed as
			// ICollection<string>, so the value crosses from the Java Set to a .NET collection
			// through the registered handler.
			[Register ("getAvailableIDs", "()Ljava/util/Set;", "GetGetAvailableIDsHandler:Org.Joda.Time.TZ.IProviderInvoker, JodaTime")]
			get;
		}

		[Register("getZone", "(Ljava/lang/String;)Lorg/joda/time/DateTimeZone;", "GetGetZone_Ljava_lang_String_Handler:Org.Joda.Time.TZ.IProviderInvoker, JodaTime")]
		Org.Joda.Time.DateTimeZone GetZone(string p0);
	}
}
