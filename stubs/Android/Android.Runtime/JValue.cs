// Stands in for the Android host (Mono.Android): one argument of a JNI call, laid out as a jvalue.
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime;

[StructLayout(LayoutKind.Explicit)]
public struct JValue
{
	[FieldOffset(0)] readonly bool z;
	[FieldOffset(0)] readonly sbyte b;
	[FieldOffset(0)] readonly char c;
	[FieldOffset(0)] readonly short s;
	[FieldOffset(0)] readonly int i;
	[FieldOffset(0)] readonly long j;
	[FieldOffset(0)] readonly float f;
	[FieldOffset(0)] readonly double d;
	[FieldOffset(0)] readonly IntPtr l;

	public JValue(bool value) { this = default; z = value; }
	public JValue(sbyte value) { this = default; b = value; }
	public JValue(char value) { this = default; c = value; }
	public JValue(short value) { this = default; s = value; }
	public JValue(int value) { this = default; i = value; }
	public JValue(long value) { this = default; j = value; }
	public JValue(float value) { this = default; f = value; }
	public JValue(double value) { this = default; d = value; }
	public JValue(IntPtr value) { this = default; l = value; }
	public JValue(IJavaObject? value) { this = default; l = value?.Handle ?? IntPtr.Zero; }
}
