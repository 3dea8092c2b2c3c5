/*
 * Holds left and right padding values plus an extra offset.
 */
namespace RalbeFen.Droid.Controls.Dashboard
{
    public class HorizontalPaddingWithExtraOffset
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int ExtraOffset { get; set; }
    }
}
