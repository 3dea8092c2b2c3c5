using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce
{
	/// <summary>
	/// <para>A CertStore that can also filter from a given set of criteria.</para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/jcajce/PKIXCertStore
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/PKIXCertStore", "", "Org.Bouncycastle.Jcajce.IPKIXCertStoreInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.security.cert.Certificate"})]
	public interface IPKIXCertStore : global::Org.Bouncycastle.Util.IStore, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// <para>Return a collection of objects matching the passed selector.</para>
		/// </summary>
		/// <java-name>
		/// getMatches
		/// </java-name>
		[global::Android.Runtime.Register ("getMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetGetMatches_Lorg_bouncycastle_util_Selector_Handler:Org.Bouncycastle.Jcajce.IPKIXCertStoreInvoker, BouncyCastleProviderLibraryBindings")]
		global::System.Collections.ICollection GetMatches (global::Org.Bouncycastle.Util.ISelector p0);

	}
}
