// Stands in for the Android host (Mono.Android): android.net.ConnectivityManager and the network
// it reports; the host registers one under Context.ConnectivityService and sets the active network.
using Android.Runtime;

namespace Android.Net;

[Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
public class ConnectivityManager : Java.Lang.Object
{
	public Network? ActiveNetwork { get; set; }
	public NetworkCapabilities? GetNetworkCapabilities(Network? network) => network?.Capabilities;

	public List<NetworkCallback> DefaultNetworkCallbacks { get; } = new();
	public void RegisterDefaultNetworkCallback(NetworkCallback networkCallback) => DefaultNetworkCallbacks.Add(networkCallback);
	public void UnregisterNetworkCallback(NetworkCallback networkCallback) => DefaultNetworkCallbacks.Remove(networkCallback);

	[Register("android/net/ConnectivityManager$NetworkCallback", DoNotGenerateAcw = true)]
	public class NetworkCallback : Java.Lang.Object
	{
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
