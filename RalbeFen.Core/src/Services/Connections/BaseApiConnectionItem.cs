/*
 * Holds the parts that every tracked API call shares: its Id, the view models waiting on it, and
 * the cancellation source used to stop it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Connections
{
    public abstract class BaseApiConnectionItem : IApiConnectionItem
    {
        public string Id { get; protected set; }
        public List<BaseViewModel> ViewModels { get; protected set; }
        public CancellationTokenSource TokenSource { get; set; }

        public void CancelTask()
        {
            // Nothing is done when there is no source, or when cancellation was already requested.
            if (TokenSource == null || TokenSource.IsCancellationRequested)
                return;
            // On a source that has already been disposed, Cancel throws ObjectDisposedException;
            // it is logged here rather than propagated.
            try
            {
                TokenSource.Cancel();
            }
            catch (Exception e)
            {
                Log.Exception(this, e);
            }
        }
    }
}
