/*
 * Runs the given action every time Dispose is called, so any closing logic can be returned as an
 * IDisposable.
 */
using System;

namespace RalbeFen.Core.Services.Dialog
{
    public class DisposableAction : IDisposable
    {
        private readonly Action _action;

        public DisposableAction(Action action)
        {
            _action = action;
        }

        public void Dispose()
        {
            _action.Invoke();
            GC.SuppressFinalize(this);
        }
    }
}
