using System;
using Microsoft.Maui.Networking;

namespace RalbeFen.Core.Utils.Adapters
{
    public class ConnectivityAdapter : IConnectivityAdapter
    {
        private readonly IConnectivity _connectivity;

        /// <summary>
        /// The platform's connectivity, which the head supplies.
        /// </summary>
        public ConnectivityAdapter(IConnectivity connectivity)
        {
            _connectivity = connectivity;
        }

        /// <summary>
        /// Handlers go to the platform's Connectivity event and stay attached until removed.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add => _connectivity.ConnectivityChanged += value;
            remove => _connectivity.ConnectivityChanged -= value;
        }
    }
}
