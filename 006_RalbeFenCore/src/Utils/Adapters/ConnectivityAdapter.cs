using System;
using Microsoft.Maui.Networking;

namespace RalbeFen.Core.Utils.Adapters
{
    public class ConnectivityAdapter : IConnectivityAdapter
    {
        /// <summary>
        /// Handlers go to the static Connectivity event and stay attached until removed.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add => Connectivity.ConnectivityChanged += value;
            remove => Connectivity.ConnectivityChanged -= value;
        }
    }
}
