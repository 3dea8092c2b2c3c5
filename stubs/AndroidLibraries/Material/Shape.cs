// Stands in for Google Material (Xamarin.Google.Android.Material): shape models, edge
// treatments and the shape drawable. The model keeps its corners and edges; the drawable keeps
// its model and fill; a shape path records the segments an edge treatment gives it.
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Google.Android.Material.Shape;

public static class CornerFamily
{
	public const int Rounded = 0;
	public const int Cut = 1;
}

[Register("com/google/android/material/shape/EdgeTreatment", DoNotGenerateAcw = true)]
public class EdgeTreatment : Java.Lang.Object
{
	public EdgeTreatment() { }
	protected EdgeTreatment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	// The plain edge is a straight line along its length.
	public virtual void GetEdgePath(float length, float center, float interpolation, ShapePath shapePath) => shapePath.LineTo(length, 0);
}

[Register("com/google/android/material/shape/ShapePath", DoNotGenerateAcw = true)]
public class ShapePath : Java.Lang.Object
{
	public ShapePath() { }

	public float StartX { get; private set; }
	public float StartY { get; private set; }
	public float EndX { get; private set; }
	public float EndY { get; private set; }
	/// <summary>
	/// Operations is public only in this stub; Material keeps a shape path's operations private.
	/// </summary>
	public List<float[]> Operations { get; } = new();

	public void Reset(float startX, float startY) { StartX = EndX = startX; StartY = EndY = startY; Operations.Clear(); }
	public void LineTo(float x, float y) { Operations.Add(new[] { x, y }); (EndX, EndY) = (x, y); }
	public void CubicToPoint(float controlX1, float controlY1, float controlX2, float controlY2, float toX, float toY)
	{
		Operations.Add(new[] { controlX1, controlY1, controlX2, controlY2, toX, toY });
		(EndX, EndY) = (toX, toY);
	}
}

[Register("com/google/android/material/shape/ShapeAppearanceModel", DoNotGenerateAcw = true)]
public class ShapeAppearanceModel : Java.Lang.Object
{
	public ShapeAppearanceModel() { }

	public EdgeTreatment LeftEdge { get; private set; } = new();
	public EdgeTreatment TopEdge { get; private set; } = new();
	public EdgeTreatment RightEdge { get; private set; } = new();
	public EdgeTreatment BottomEdge { get; private set; } = new();
	// Each corner as (family, size); top left, top right, bottom right, bottom left.
	public (int Family, float Size)[] Corners { get; private set; } = new (int, float)[4];

	public Builder ToBuilder() => new(this);

	public class Builder : Java.Lang.Object
	{
		readonly ShapeAppearanceModel model;

		public Builder() : this(new ShapeAppearanceModel()) { }
		internal Builder(ShapeAppearanceModel source) => model = new ShapeAppearanceModel {
			LeftEdge = source.LeftEdge, TopEdge = source.TopEdge, RightEdge = source.RightEdge, BottomEdge = source.BottomEdge,
			Corners = ((int, float)[]) source.Corners.Clone(),
		};

		public Builder SetLeftEdge(EdgeTreatment edge) { model.LeftEdge = edge; return this; }
		public Builder SetTopEdge(EdgeTreatment edge) { model.TopEdge = edge; return this; }
		public Builder SetRightEdge(EdgeTreatment edge) { model.RightEdge = edge; return this; }
		public Builder SetBottomEdge(EdgeTreatment edge) { model.BottomEdge = edge; return this; }
		public Builder SetBottomRightCorner(int cornerFamily, float cornerSize) { model.Corners[2] = (cornerFamily, cornerSize); return this; }
		/// <summary>
		/// Build returns the builder's own model, so setters called after Build still change that
		/// model, while Material makes a new model on each Build.
		/// </summary>
		public ShapeAppearanceModel Build() => model;
	}
}

[Register("com/google/android/material/shape/MaterialShapeDrawable", DoNotGenerateAcw = true)]
public class MaterialShapeDrawable : Drawable
{
	public MaterialShapeDrawable() : this(new ShapeAppearanceModel()) { }
	public MaterialShapeDrawable(ShapeAppearanceModel shapeAppearanceModel) => ShapeAppearanceModel = shapeAppearanceModel;

	public ShapeAppearanceModel ShapeAppearanceModel { get; set; }
	public ColorStateList? FillColor { get; set; }
}
