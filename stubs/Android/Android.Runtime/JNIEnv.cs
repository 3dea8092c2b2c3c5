// Stands in for the Android host (Mono.Android): the JNI environment. No Java runs here: a handle
// names a managed value kept in a table (peers, strings, arrays, collections), and a call into
// Java returns the default of its type.
namespace Android.Runtime;

public static unsafe class JNIEnv
{
	static readonly Dictionary<IntPtr, object> values = new();
	static long next;

	// Gives a handle to a value; the value is kept until its handle is deleted.
	internal static IntPtr Keep(object? value)
	{
		if (value == null)
			return IntPtr.Zero;
		lock (values) {
			var handle = (IntPtr) (++next);
			values[handle] = value;
			return handle;
		}
	}

	internal static void Keep(IntPtr handle, object value)
	{
		if (handle != IntPtr.Zero)
			lock (values) values[handle] = value;
	}

	internal static object? Value(IntPtr handle)
	{
		lock (values) return values.TryGetValue(handle, out var v) ? v : null;
	}

	internal static void Forget(IntPtr handle)
	{
		lock (values) values.Remove(handle);
	}

	// A peer keeps its handle for its life; other values go with their local reference.
	public static void DeleteLocalRef(IntPtr handle)
	{
		if (Value(handle) is not IJavaObject)
			Forget(handle);
	}

	public static void DeleteGlobalRef(IntPtr handle) => DeleteLocalRef(handle);
	public static IntPtr NewGlobalRef(IntPtr handle) => handle;

	public static IntPtr NewString(string? text) => Keep(text);
	public static IntPtr NewString(Java.Lang.ICharSequence? text) => Keep(text?.ToString());

	public static string? GetString(IntPtr handle, JniHandleOwnership transfer)
	{
		var value = Value(handle);
		if (transfer != JniHandleOwnership.DoNotTransfer)
			DeleteLocalRef(handle);
		return value?.ToString();
	}

	public static IntPtr ToLocalJniHandle(IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

	public static IntPtr NewArray<T>(T[]? array) => Keep(array);

	public static Array? GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType) => Value(handle) as Array;
	public static T[]? GetArray<T>(IntPtr handle) => Value(handle) as T[];

	public static void CopyArray<T>(IntPtr source, T[]? destination)
	{
		if (destination != null && Value(source) is T[] from)
			Array.Copy(from, destination, Math.Min(from.Length, destination.Length));
	}

	public static void CopyArray<T>(T[]? source, IntPtr destination)
	{
		if (source != null && Value(destination) is T[] to)
			Array.Copy(source, to, Math.Min(source.Length, to.Length));
	}

	// Class, method and field ids: no Java classes are loaded, so there are none.
	public static IntPtr FindClass(string className) => IntPtr.Zero;
	public static IntPtr GetObjectClass(IntPtr handle) => IntPtr.Zero;
	public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => IntPtr.Zero;
	public static IntPtr GetStaticMethodID(IntPtr klass, string name, string signature) => IntPtr.Zero;
	public static IntPtr GetFieldID(IntPtr klass, string name, string signature) => IntPtr.Zero;
	public static IntPtr GetStaticFieldID(IntPtr klass, string name, string signature) => IntPtr.Zero;
	public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => false;
	public static string? GetClassNameFromInstance(IntPtr handle) => Value(handle)?.GetType().FullName;

	public static IntPtr GetStaticObjectField(IntPtr klass, IntPtr fieldId) => IntPtr.Zero;

	public static void CallVoidMethod(IntPtr handle, IntPtr methodId) { }
	public static void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) { }
	public static void CallVoidMethod(IntPtr handle, IntPtr methodId, params JValue[] args) { }
	public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId) => IntPtr.Zero;
	public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, JValue* args) => IntPtr.Zero;
	public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, params JValue[] args) => IntPtr.Zero;
	public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId) => false;
	public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId, JValue* args) => false;
	public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId, params JValue[] args) => false;
	public static int CallIntMethod(IntPtr handle, IntPtr methodId) => 0;
	public static int CallIntMethod(IntPtr handle, IntPtr methodId, JValue* args) => 0;
	public static int CallIntMethod(IntPtr handle, IntPtr methodId, params JValue[] args) => 0;

	// Creating an instance gives it a handle of its own; the peer is kept under it at the finish.
	public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) => Keep(new object());
	public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] args) => Keep(new object());
	public static IntPtr StartCreateInstance(string jniClassName, string signature, JValue* args) => Keep(new object());
	public static IntPtr StartCreateInstance(Type type, string signature, JValue* args) => Keep(new object());
	public static void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args) { }
	public static void FinishCreateInstance(IntPtr handle, string signature, JValue* args) { }
}
