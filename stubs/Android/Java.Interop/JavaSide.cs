// Stands in for the Android host (Java.Interop): the Java side of a bound library, what its .aar
// holds. Where a stand-in of it ships beside the binding, as the assembly "<binding>.Java" (found
// by that name on the first call of one of the binding's classes), its [JavaClass] classes answer
// the JNI calls of the bound classes they name; other calls return the default of their type.
using System.Reflection;
using Android.Runtime;

namespace Java.Interop;

/// <summary>A Java class of a library's Java side: answers the calls of its bound class.</summary>
public interface IJavaClass
{
	/// <summary>
	/// Answers a call of "name.(signature)" on an instance (self) or on the class (self null), with
	/// its arguments (a peer or value for an object, the value for a primitive); false if the class
	/// has no such method.
	/// </summary>
	bool TryInvoke(string encodedMember, IJavaPeerable? self, object?[] arguments, out object? result);
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class JavaClassAttribute : Attribute
{
	public JavaClassAttribute(string jniTypeName) => JniTypeName = jniTypeName;
	public string JniTypeName { get; }
}

public static class JavaSide
{
	static readonly Dictionary<string, IJavaClass> classes = new();
	static readonly HashSet<Assembly> searched = new();

	// The app's process ends, and the Java VM with it: each Java side clears the state it kept for the process.
	public static event Action? ProcessEnded;
	public static void EndProcess() => ProcessEnded?.Invoke();

	internal static object? Invoke(JniPeerMembers members, string encodedMember, IJavaPeerable? self, JniArgumentValues? parameters)
	{
		var java = Find(members);
		return java != null && java.TryInvoke(encodedMember, self, Arguments(encodedMember, parameters), out var result) ? result : null;
	}

	/// <summary>
	/// The managed peer of a new Java object of a bound class, made as the runtime makes the peer of
	/// an object that Java hands over (its (IntPtr, JniHandleOwnership) constructor, a new handle).
	/// </summary>
	public static T NewPeer<T>() where T : class, IJavaPeerable =>
		(T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
			new object[] { JNIEnv.Keep(typeof(T)), JniHandleOwnership.TransferLocalRef }, null)!;

	static IJavaClass? Find(JniPeerMembers members)
	{
		lock (classes) {
			var binding = members.ManagedPeerType.Assembly;
			if (searched.Add(binding)) {
				try {
					var side = Assembly.Load(new AssemblyName(binding.GetName().Name + ".Java"));
					foreach (var type in side.GetTypes())
						foreach (var java in type.GetCustomAttributes<JavaClassAttribute>())
							classes[java.JniTypeName] = (IJavaClass)Activator.CreateInstance(type)!;
				} catch (FileNotFoundException) {
				}
			}
			return classes.GetValueOrDefault(members.JniPeerTypeName);
		}
	}

	// The arguments of "name.(signature)return", read from their jvalues by the signature's types.
	static object?[] Arguments(string encodedMember, JniArgumentValues? parameters)
	{
		var arguments = new List<object?>();
		var signature = encodedMember[(encodedMember.IndexOf('(') + 1)..encodedMember.IndexOf(')')];
		for (var i = 0; i < signature.Length; i++) {
			var raw = parameters?[arguments.Count] ?? 0;
			var kind = signature[i];
			while (signature[i] == '[')
				i++;
			if (signature[i] == 'L')
				i = signature.IndexOf(';', i);
			arguments.Add(kind switch {
				'Z' => raw != 0,
				'I' or 'S' or 'B' => (int)raw,
				'C' => (char)raw,
				'J' => raw,
				'F' => BitConverter.Int32BitsToSingle((int)raw),
				'D' => BitConverter.Int64BitsToDouble(raw),
				_ => JNIEnv.Value((IntPtr)raw),
			});
		}
		return arguments.ToArray();
	}
}
