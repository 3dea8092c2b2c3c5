/*
 * Adapts two optional actions to ISoftKeyboardListener: the first runs when the keyboard is shown
 * and the second when it is hidden. Either may be null, and that event is then ignored.
 */
using System;

namespace RalbeFen.Droid.Utils.Listeners
{
    public class SoftKeyboardListener : ISoftKeyboardListener
    {
        private readonly Action _onShownAction;
        private readonly Action _onHiddenAction;

        public SoftKeyboardListener(Action onShownAction, Action onHiddenAction)
        {
            _onShownAction = onShownAction;
            _onHiddenAction = onHiddenAction;
        }
        public void OnShown()
        {
            _onShownAction?.Invoke();
        }

        public void OnHidden()
        {
            _onHiddenAction?.Invoke();
        }
    }
}
