/*
 * Animates a view's height between 0 and a given pixel height, expanding or collapsing.
 */
using Android.Views;
using Android.Views.Animations;

namespace RalbeFen.Droid.Utils
{
	public class ExpandableAnimation : Animation
	{
		private readonly View _view;
		private readonly int _actualHeight;
		private readonly bool _isExtend;

		public ExpandableAnimation(View view, int actualHeight, bool isExtend)
		{
			_view = view;
			_actualHeight = actualHeight;
			_isExtend = isExtend;
		}

		protected override void ApplyTransformation(float interpolatedTime, Transformation t)
		{
			if (_isExtend)
			{
				// At the end the height becomes -2, wrap content; before that, 200 px at time 0.25
				// gives 50.
				_view.LayoutParameters.Height = interpolatedTime == 1 ? -2 : (int) (_actualHeight * interpolatedTime);
				_view.RequestLayout();
			}
			else
			{
				if (interpolatedTime == 1)
				{
					// Collapsing ends with Gone rather than height 0; at 0.25 the height is 200 -
					// 50 = 150.
					_view.Visibility = ViewStates.Gone;
				}
				else
				{
					_view.LayoutParameters.Height = _actualHeight - (int) (_actualHeight * interpolatedTime);
					_view.RequestLayout();
				}
			}
		}
	}
}
