/*
 * Implements the MAUI IConnectivity contract on Android with a default-network callback.
 * NetworkAccess and ConnectionProfiles are read fresh from the active network's capabilities on
 * every access. The event path instead keeps the last reported state in _current and raises
 * ConnectivityChanged only when the access or the ordered profile list differs. The callback is
 * registered when the first handler is added and unregistered when the last one is removed, so the
 * snapshot taken on that first add is the baseline for later comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Net;
using Microsoft.Maui.Networking;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// The phone's network for the shared code, read from Android's ConnectivityManager as MAUI
    /// Essentials does it on Android (its plain net10.0 build has no platform part): the change
    /// event is raised only when the access or the connection profiles of the default network
    /// change.
    /// </summary>
    public class PlatformConnectivity : ConnectivityManager.NetworkCallback, IConnectivity
    {
        private EventHandler<ConnectivityChangedEventArgs> _connectivityChanged;
        private ConnectivityChangedEventArgs _current;

        /// <summary>
        /// Looked up on every use from the process-wide application context, so no activity is
        /// held.
        /// </summary>
        private static ConnectivityManager ConnectivityManager =>
            (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);

        /// <summary>
        /// When this returns null, the helpers below map it to access None and an empty profile
        /// list.
        /// </summary>
        private static NetworkCapabilities ActiveNetworkCapabilities =>
            ConnectivityManager.GetNetworkCapabilities(ConnectivityManager.ActiveNetwork);

        public NetworkAccess NetworkAccess => GetNetworkAccess(ActiveNetworkCapabilities);

        public IEnumerable<ConnectionProfile> ConnectionProfiles => GetConnectionProfiles(ActiveNetworkCapabilities);

        /// <summary>
        /// The default-network callback is registered while anyone listens.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                // Only the first subscriber takes the baseline snapshot and registers the
                // callback; later adds just chain their handler.
                if (_connectivityChanged == null)
                {
                    _current = new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles.ToList());
                    ConnectivityManager.RegisterDefaultNetworkCallback(this);
                }

                _connectivityChanged += value;
            }
            remove
            {
                _connectivityChanged -= value;
                // Once the last handler is gone the callback is released; a later add re-registers
                // it and takes a new baseline.
                if (_connectivityChanged == null)
                    ConnectivityManager.UnregisterNetworkCallback(this);
            }
        }

        public override void OnCapabilitiesChanged(Network network, NetworkCapabilities networkCapabilities) =>
            OnConnectivityChanged(networkCapabilities);

        /// <summary>
        /// Losing the default network is treated as null capabilities, which means access None and
        /// no profiles.
        /// </summary>
        public override void OnLost(Network network) => OnConnectivityChanged(null);

        private void OnConnectivityChanged(NetworkCapabilities capabilities)
        {
            var changed = new ConnectivityChangedEventArgs(GetNetworkAccess(capabilities), GetConnectionProfiles(capabilities).ToList());
            // When _current is null the nullable comparison is false, so SequenceEqual never reads
            // a null _current. Profiles are compared in order, which GetConnectionProfiles keeps
            // fixed. Example: validated Wi-Fi reported twice gives no second event.
            if (changed.NetworkAccess == _current?.NetworkAccess && changed.ConnectionProfiles.SequenceEqual(_current.ConnectionProfiles))
                return;

            _current = changed;
            _connectivityChanged?.Invoke(this, changed);
        }

        private static NetworkAccess GetNetworkAccess(NetworkCapabilities capabilities)
        {
            if (capabilities == null)
                return NetworkAccess.None;

            // Without the Internet capability only local traffic is possible. Internet without
            // Validated means the system has not confirmed a working connection, so it reports
            // ConstrainedInternet.
            if (!capabilities.HasCapability(NetCapability.Internet))
                return NetworkAccess.Local;

            return capabilities.HasCapability(NetCapability.Validated) ? NetworkAccess.Internet : NetworkAccess.ConstrainedInternet;
        }

        private static IEnumerable<ConnectionProfile> GetConnectionProfiles(NetworkCapabilities capabilities)
        {
            if (capabilities == null)
                yield break;

            // Transports are checked in this fixed order, so a network with both Wi-Fi and
            // cellular yields WiFi then Cellular. Other transport types add no profile.
            if (capabilities.HasTransport(TransportType.Wifi))
                yield return ConnectionProfile.WiFi;
            if (capabilities.HasTransport(TransportType.Cellular))
                yield return ConnectionProfile.Cellular;
            if (capabilities.HasTransport(TransportType.Ethernet))
                yield return ConnectionProfile.Ethernet;
            if (capabilities.HasTransport(TransportType.Bluetooth))
                yield return ConnectionProfile.Bluetooth;
        }
    }
}
