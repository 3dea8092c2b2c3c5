using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X500.Style {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1.x500.style']/interface[@name='X500NameStyle']"
	[Register ("org/bouncycastle/asn1/x500/style/X500NameStyle", "", "Org.Bouncycastle.Asn1.X500.Style.IX500NameStyleInvoker")]
	public partial interface IX500NameStyle : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
