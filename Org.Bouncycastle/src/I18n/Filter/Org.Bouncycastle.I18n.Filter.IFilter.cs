using System;
using Android.Runtime;

namespace Org.Bouncycastle.I18n.Filter
{
	/// <summary>
	/// <para>A filter for a string.</para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/i18n/filter/Filter
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/i18n/filter/Filter", "", "Org.Bouncycastle.I18n.Filter.IFilterInvoker")]
	public interface IFilter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// <para>Filter a string.</para>
		/// </summary>
		/// <java-name>
		/// doFilter
		/// </java-name>
		[global::Android.Runtime.Register ("doFilter", "(Ljava/lang/String;)Ljava/lang/String;", "GetDoFilter_Ljava_lang_String_Handler:Org.Bouncycastle.I18n.Filter.IFilterInvoker, BouncyCastleProviderLibraryBindings")]
		string DoFilter (string p0);

		/// <summary>
		/// <para>Filter a string in HTML URL context.</para>
		/// </summary>
		/// <java-name>
		/// doFilterUrl
		/// </java-name>
		[global::Android.Runtime.Register ("doFilterUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetDoFilterUrl_Ljava_lang_String_Handler:Org.Bouncycastle.I18n.Filter.IFilterInvoker, BouncyCastleProviderLibraryBindings")]
		string DoFilterUrl (string p0);

	}
}
