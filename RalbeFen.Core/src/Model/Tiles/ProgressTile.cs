/*
 * Display data for a progress tile: a value against a maximum, with units and an unlimited flag.
 */
namespace RalbeFen.Core.Model.Tiles
{
    public class ProgressTile
    {
        public string Title { get; set; }

        public string Subtitle { get; set; }

        public double Value { get; set; }

        public double MaxValue { get; set; }

        public string Units { get; set; }

        public bool IsUnlimited { get; set; }
    }
}
