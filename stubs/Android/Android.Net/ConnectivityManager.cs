// Stands in for the Android host (Mono.Android): android.net.ConnectivityManager and the network
// it reports; the host registers one under Context.ConnectivityService and switches the default
// network (SwitchDefaultNetwork), which tells the app's default-network callbacks and broadcasts
// the connectivity change to the receivers registered on the application's context.
using Android.Runtime;

namespace Android.Net;

[Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
public class ConnectivityManager : Java.Lang.Object
{
	public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

	readonly List<NetworkCallback> callbacks = new();

	public Network? ActiveNetwork { get; set; }
	public NetworkCapabilities? GetNetworkCapabilities(Network? network) => network?.Capabilities;

	// As on Android, a callback registered while there is a default network hears of it at once.
	public void RegisterDefaultNetworkCallback(NetworkCallback networkCallback)
	{
		lock (callbacks) callbacks.Add(networkCallback);
		if (ActiveNetwork is { } network)
			Tell(networkCallback, null, network);
	}

	public void UnregisterNetworkCallback(NetworkCallback networkCallback)
	{
		lock (callbacks) callbacks.Remove(networkCallback);
	}

	// The phone's default network changes (null: no network): the callbacks hear of the new one
	// (or of the loss), then the connectivity change is broadcast. Returns the callbacks told.
	public IReadOnlyList<NetworkCallback> SwitchDefaultNetwork(Network? network)
	{
		var lost = ActiveNetwork;
		ActiveNetwork = network;
		List<NetworkCallback> told;
		lock (callbacks) told = callbacks.ToList();
		foreach (var callback in told)
			Tell(callback, lost, network);
		Android.App.Application.Context.SendBroadcast(new Android.Content.Intent(ConnectivityAction));
		return told;
	}

	static void Tell(NetworkCallback callback, Network? lost, Network? network)
	{
		if (network == null) {
			if (lost != null)
				callback.OnLost(lost);
			return;
		}
		callback.OnAvailable(network);
		callback.OnCapabilitiesChanged(network, network.Capabilities);
	}

	[Register("android/net/ConnectivityManager$NetworkCallback", DoNotGenerateAcw = true)]
	public class NetworkCallback : Java.Lang.Object
	{
		public NetworkCallback() { }
		protected NetworkCallback(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public virtual void OnAvailable(Network network) { }
		public virtual void OnLost(Network network) { }
		public virtual void OnCapabilitiesChanged(Network network, NetworkCapabilities networkCapabilities) { }
	}
}

[Register("android/net/Network", DoNotGenerateAcw = true)]
public sealed class Network : Java.Lang.Object
{
	public Network(NetworkCapabilities capabilities) { Capabilities = capabilities; }

	internal NetworkCapabilities Capabilities { get; }
}

[Register("android/net/NetworkCapabilities", DoNotGenerateAcw = true)]
public sealed class NetworkCapabilities : Java.Lang.Object
{
	readonly HashSet<TransportType> transports;
	readonly HashSet<NetCapability> capabilities;

	public NetworkCapabilities(IEnumerable<TransportType> transports, IEnumerable<NetCapability> capabilities) { this.transports = new(transports); this.capabilities = new(capabilities); }

	public bool HasTransport(TransportType transportType) => transports.Contains(transportType);
	public bool HasCapability(NetCapability capability) => capabilities.Contains(capability);
}

public enum TransportType { Cellular = 0, Wifi = 1, Bluetooth = 2, Ethernet = 3, Vpn = 4 }

public enum NetCapability { Internet = 12, Validated = 16 }
