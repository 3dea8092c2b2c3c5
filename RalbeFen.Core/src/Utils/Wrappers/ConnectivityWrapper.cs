/*
 * Exposes the Xamarin.Essentials connectivity change event behind an interface; add and remove go
 * straight to the static Connectivity event.
 */
using System;
using Xamarin.Essentials;

namespace RalbeFen.Core.Utils.Wrappers
{
    public class ConnectivityWrapper : IConnectivityWrapper
    {
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add => Connectivity.ConnectivityChanged += value;
            remove => Connectivity.ConnectivityChanged -= value;
        }
    }
}
