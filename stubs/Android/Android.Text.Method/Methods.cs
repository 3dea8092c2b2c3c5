// Stands in for the Android host (Mono.Android): android.text.method movement methods.
using Android.Runtime;
using Java.Interop;

namespace Android.Text.Method;

/// <summary>
/// Declares none of Android's MovementMethod methods.
/// </summary>
[Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
public interface IMovementMethod : IJavaObject, IJavaPeerable { }

[Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
public class LinkMovementMethod : Java.Lang.Object, IMovementMethod { }

/// <summary>
/// Declares none of Android's TransformationMethod methods.
/// </summary>
[Register("android/text/method/TransformationMethod", "", "Android.Text.Method.ITransformationMethodInvoker")]
public interface ITransformationMethod : IJavaObject, IJavaPeerable { }

[Register("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
{
	public static PasswordTransformationMethod Instance { get; } = new();
}
