/*
 * Display data for a tile that shows two titled numbers sharing one unit string.
 */
namespace RalbeFen.Core.Model.Tiles
{
    public class DoubleValueTile
    {
        public string TopTitle { get; set; }

        public double TopValue { get; set; }

        public string BottomTitle { get; set; }

        public double BottomValue { get; set; }

        public string Units { get; set; }
    }
}
