/*
 * The four directions a swipe can be classified into.
 */
using Android.Runtime;
using Android.Views;

namespace RalbeFen.Droid.Controls.Swipe
{
    public enum SwipeDirection
    {
        Down,
        Up,
        Left,
        Right
    }
}
