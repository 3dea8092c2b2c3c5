/*
 * Notified when the on-screen keyboard is shown or hidden.
 */
namespace RalbeFen.Droid.Utils.Listeners
{
    public interface ISoftKeyboardListener
    {
        void OnShown();

        void OnHidden();
    }
}
