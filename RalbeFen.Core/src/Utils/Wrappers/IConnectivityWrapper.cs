/*
 * Exposes connectivity change notifications, using Xamarin.Essentials event args, through an
 * interface.
 */
using System;
using Xamarin.Essentials;

namespace RalbeFen.Core.Utils.Wrappers
{
    public interface IConnectivityWrapper
    {
        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}
