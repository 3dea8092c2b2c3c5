/*
 * A CardView whose background is rebuilt on every layout pass as a MaterialShapeDrawable with
 * concave left and right edges, filled with the card's background color. The curve radius comes
 * from the radiusApprox attribute and defaults to 8 dp converted to pixels.
 */
using AndroidX.CardView.Widget;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;

using Google.Android.Material.Shape;

using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Dashboard.Cards.ConcaveEdgesCard {
    public class MoConcaveEdgesCardView : CardView {
        private readonly int _approxConcaveRadiusPx;

        public MoConcaveEdgesCardView(Context context, IAttributeSet attrs) : base(context, attrs) {
            var temp = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoConcaveEdgesCardView);
            _approxConcaveRadiusPx = temp.GetDimensionPixelSize(Resource.Styleable.MoConcaveEdgesCardView_radiusApprox, context.DpToPixels(8));
            // The TypedArray is recycled only after the dimension has been read from it.
            temp.Recycle();
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            base.OnLayout(changed, left, top, right, bottom);

            // this is workaround to get MaterialShapeDrawable to make concave cutouts
            var shapeAppearanceModel = new ShapeAppearanceModel().ToBuilder()
                .SetLeftEdge(new ConcaveRoundedEdgeTreatment(_approxConcaveRadiusPx))
                .SetRightEdge(new ConcaveRoundedEdgeTreatment(_approxConcaveRadiusPx))
                .Build();
            
            // FillColor reads CardBackgroundColor at each layout, so a changed card color shows
            // from the next layout pass.
            var background = new MaterialShapeDrawable(shapeAppearanceModel) {
                FillColor = CardBackgroundColor
            };
            Background = background;
        }
    }
}
