using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/interface[@name='GFElement']"
	[Register ("org/bouncycastle/pqc/math/linearalgebra/GFElement", "", "Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElementInvoker")]
	public partial interface IGFElement : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
