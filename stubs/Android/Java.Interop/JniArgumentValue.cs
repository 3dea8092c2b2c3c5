// Stands in for the Android host (Java.Interop): one argument of a JNI call, laid out as a jvalue.
using System.Runtime.InteropServices;

namespace Java.Interop;

[StructLayout(LayoutKind.Explicit)]
public struct JniArgumentValue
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

	public JniArgumentValue(bool value) { this = default; z = value; }
	public JniArgumentValue(sbyte value) { this = default; b = value; }
	public JniArgumentValue(char value) { this = default; c = value; }
	public JniArgumentValue(short value) { this = default; s = value; }
	public JniArgumentValue(int value) { this = default; i = value; }
	public JniArgumentValue(long value) { this = default; j = value; }
	public JniArgumentValue(float value) { this = default; f = value; }
	public JniArgumentValue(double value) { this = default; d = value; }
	public JniArgumentValue(IntPtr value) { this = default; l = value; }
	public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
	public JniArgumentValue(IJavaPeerable? value) { this = default; l = value?.PeerReference.Handle ?? IntPtr.Zero; }

	// The jvalue as its widest member (a handle, or a primitive widened): the unused bytes are zero.
	internal long Raw => j;
}

// The arguments of a call: the generated code passes a stackalloc'd JniArgumentValue* or null
// (also from members not marked unsafe), so the peer members take this in place of the pointer.
public readonly unsafe struct JniArgumentValues
{
	readonly JniArgumentValue* values;

	JniArgumentValues(JniArgumentValue* values) { this.values = values; }

	public static implicit operator JniArgumentValues(JniArgumentValue* values) => new(values);

	internal long this[int index] => values == null ? 0 : values[index].Raw;
}
