// Stands in for the Android host (Mono.Android): android.util.AttributeSet.
using Android.Runtime;
using Java.Interop;

namespace Android.Util;

[Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
public interface IAttributeSet : IJavaObject, IJavaPeerable { }
