// Stands in for the Android host (Java.Interop): the members of a bound Java class. No Java runs
// here: a method call returns the default of its type (or what the stand-in of the library's Java
// side answers, see JavaSide), a constructor gives the new peer a handle, and a field keeps the
// value last set on it (per instance, or per class for a static field).
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop;

public class JniPeerMembers
{
	public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) : this(jniPeerTypeName, managedPeerType, false) { }

	public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		IsInterface = isInterface;
		JniPeerType = new JniType(jniPeerTypeName);
		InstanceMethods = new JniInstanceMethods(this);
		StaticMethods = new JniStaticMethods(this);
		InstanceFields = new JniInstanceFields();
		StaticFields = new JniStaticFields();
	}

	public string JniPeerTypeName { get; }
	public Type ManagedPeerType { get; }
	public bool IsInterface { get; }
	public JniType JniPeerType { get; }
	public JniInstanceMethods InstanceMethods { get; }
	public JniStaticMethods StaticMethods { get; }
	public JniInstanceFields InstanceFields { get; }
	public JniStaticFields StaticFields { get; }

	// A value kept in a field goes out as a handle of its own (a peer as its own handle).
	static JniObjectReference Out(object? value) => new(value is IJavaObject peer ? peer.Handle : JNIEnv.Keep(value), JniObjectReferenceType.Local);
	static object? In<T>(T value) => value is JniObjectReference r ? JNIEnv.Value(r.Handle) : value;
	static T Read<T>(Dictionary<string, object?> fields, string member) { lock (fields) return fields.TryGetValue(member, out var v) && v is T t ? t : default!; }
	static void Write<T>(Dictionary<string, object?> fields, string member, T value) { lock (fields) fields[member] = In(value); }

	public sealed class JniType
	{
		public JniType(string name)
		{
			Name = name;
			PeerReference = new JniObjectReference(JNIEnv.Keep(name), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers owner;
		internal JniInstanceMethods(JniPeerMembers owner) => this.owner = owner;
		object? Call(string member, IJavaPeerable self, JniArgumentValues? parameters) => JavaSide.Invoke(owner, member, self, parameters);

		/// <summary>
		/// Returns a handle for the declaring Type instead of a new Java object, and
		/// FinishCreateInstance runs no constructor; in Java.Interop these two calls allocate the
		/// Java instance and run its constructor.
		/// </summary>
		public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValues? parameters) => new(JNIEnv.Keep(declaringType), JniObjectReferenceType.Local);
		public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValues? parameters) { }

		public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters);
		public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters);
		/// <summary>
		/// Nonvirtual calls go the same way as virtual ones here; in Java.Interop a nonvirtual call
		/// runs the declaring class's implementation even when a subclass overrides it.
		/// </summary>
		public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters);
		public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Out(Call(encodedMember, self, parameters));
		public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Out(Call(encodedMember, self, parameters));
		public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Out(Call(encodedMember, self, parameters));
		public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is true;
		public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is true;
		public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is true;
		public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is int i ? i : default;
		public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is int i ? i : default;
		public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is long l ? l : default;
		public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => Call(encodedMember, self, parameters) is long l ? l : default;
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers owner;
		internal JniStaticMethods(JniPeerMembers owner) => this.owner = owner;
		object? Call(string member, JniArgumentValues? parameters) => JavaSide.Invoke(owner, member, null, parameters);

		public void InvokeVoidMethod(string encodedMember, JniArgumentValues? parameters) => Call(encodedMember, parameters);
		public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValues? parameters) => Out(Call(encodedMember, parameters));
		public bool InvokeBooleanMethod(string encodedMember, JniArgumentValues? parameters) => Call(encodedMember, parameters) is true;
		public int InvokeInt32Method(string encodedMember, JniArgumentValues? parameters) => Call(encodedMember, parameters) is int i ? i : default;
	}

	public sealed class JniInstanceFields
	{
		readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, object?>> fields = new();

		Dictionary<string, object?> Of(IJavaPeerable self) => fields.GetOrCreateValue(self);

		public void SetValue<T>(string encodedMember, IJavaPeerable self, T value) => Write(Of(self), encodedMember, value);
		public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Out(Read<object>(Of(self), encodedMember));
		public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Read<bool>(Of(self), encodedMember);
		public char GetCharValue(string encodedMember, IJavaPeerable self) => Read<char>(Of(self), encodedMember);
		public int GetInt32Value(string encodedMember, IJavaPeerable self) => Read<int>(Of(self), encodedMember);
		public double GetDoubleValue(string encodedMember, IJavaPeerable self) => Read<double>(Of(self), encodedMember);
	}

	public sealed class JniStaticFields
	{
		readonly Dictionary<string, object?> fields = new();

		public void SetValue<T>(string encodedMember, T value) => Write(fields, encodedMember, value);
		public JniObjectReference GetObjectValue(string encodedMember) => Out(Read<object>(fields, encodedMember));
	}
}
