using Android.Content;
using Android.Graphics;
using Android.Views;
using RalbeFen.Droid.Controls.Tooltip.Enums;

namespace RalbeFen.Droid.Controls.Tooltip
{
    /// <summary>
    /// What TooltipsManager shows: the message, the anchor view it points at, the root view it is
    /// added to, and how it is placed and drawn.
    /// </summary>
    public class Tooltip
    {
        public Context Context { get; set; }
        public View AnchorView { get; set; }
        public ViewGroup RootView { get; set; }
        public string Message { get; set; }
        public TooltipPosition Position { get; set; }
        public TooltipAlignment Alignment { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public Color BackgroundColor { get; set; }
        public Color TextColor { get; set; }
        public float TextSize { get; set; }
        public GravityFlags TextGravity { get; set; }
        public float Elevation { get; set; }
        public bool IsArrowShown { get; set; }

        public bool AlignedCenter() => Alignment == TooltipAlignment.ALIGN_CENTER;

        public bool AlignedLeft() => Alignment == TooltipAlignment.ALIGN_LEFT;

        public bool AlignedRight() => Alignment == TooltipAlignment.ALIGN_RIGHT;
    }
}
