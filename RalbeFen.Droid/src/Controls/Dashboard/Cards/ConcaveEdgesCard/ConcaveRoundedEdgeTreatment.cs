/*
 * Material edge treatment that draws each edge as one cubic curve from its start to its end. The
 * depth of the curve scales with the approximate radius and the interpolation, so an interpolation
 * of 0 leaves a straight edge.
 */
using Google.Android.Material.Shape;
namespace RalbeFen.Droid.Controls.Dashboard.Cards.ConcaveEdgesCard {
    public class ConcaveRoundedEdgeTreatment : EdgeTreatment {
        // https://www.w3docs.com/snippets/html/how-to-create-a-transparent-rounded-corner-using-only-css.html
        private const float RADIUS_TO_CUBIC_CURVE_MULTIPLIER = 1.8107f; 
        
        private readonly float _approxCornerRadius;

        public ConcaveRoundedEdgeTreatment(float approxCornerRadius) {
            _approxCornerRadius = approxCornerRadius;
        }

        /// <summary>
        /// Both control points sit off the edge ends at cornerRadius × multiplier. For example,
        /// radius 8 and interpolation 1 give 14.49, and the curve's midpoint lies three quarters of
        /// that, about 10.86, off the straight edge.
        /// </summary>
        public override void GetEdgePath(float length, float center, float interpolation, ShapePath shapePath) {
            var cornerRadius = (_approxCornerRadius * interpolation);
            shapePath.Reset(0, 0);

            shapePath.CubicToPoint(0, cornerRadius * RADIUS_TO_CUBIC_CURVE_MULTIPLIER, length, cornerRadius * RADIUS_TO_CUBIC_CURVE_MULTIPLIER, length, 0);
        }
    }
}
