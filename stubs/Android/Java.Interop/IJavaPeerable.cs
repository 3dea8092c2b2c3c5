// Stands in for the Android host (Java.Interop): a managed peer of a Java object.
namespace Java.Interop;

[Flags]
public enum JniManagedPeerStates { None = 0, Activatable = 1, Replaceable = 2 }

public interface IJavaPeerable : IDisposable
{
	JniObjectReference PeerReference { get; }
	JniPeerMembers JniPeerMembers { get; }
	JniManagedPeerStates JniManagedPeerState { get; }
	void SetPeerReference(JniObjectReference reference);
	void SetJniManagedPeerState(JniManagedPeerStates value);
}
