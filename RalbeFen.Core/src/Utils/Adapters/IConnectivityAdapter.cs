/*
 * Exposes only the MAUI connectivity-changed event, so callers can subscribe through an injected
 * interface.
 */
using System;
using Microsoft.Maui.Networking;

namespace RalbeFen.Core.Utils.Adapters
{
    public interface IConnectivityAdapter
    {
        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}
