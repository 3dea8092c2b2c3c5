/*
 * Snapshot of a view's bounds on screen, taken when the object is built: Left and Top come from
 * GetLocationOnScreen, and Right and Bottom add the view's current width and height. For example,
 * a 200×50 view at (40,100) gives Right 240 and Bottom 150.
 */
using Android.Views;

namespace RalbeFen.Droid.Controls.Tooltip.Utils
{
    public class Coordinates
    {
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }

        public Coordinates(View view)
        {
            int[] coordinates = new int[2];
            view.GetLocationOnScreen(coordinates);

            this.Left = coordinates[0];
            this.Right = this.Left + view.Width;

            this.Top = coordinates[1];
            this.Bottom = this.Top + view.Height;
        }
    }
}
