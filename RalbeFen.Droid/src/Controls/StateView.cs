using Android.Content;
using Android.Util;
using Android.Views;

namespace RalbeFen.Droid.Controls
{
    /// <summary>
    /// Two-state mark: active shows the state icon on the green ball, inactive the plain
    /// background alone.
    /// </summary>
    public class StateView : BaseStateView
    {
        private bool _isActive;

        public bool IsActive
        {
            get => _isActive;
            set
            {
                _isActive = value;
                UpdateState();
            }
        }

        public StateView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            UpdateState();
        }

        private void UpdateState()
        {
            ImageState.Visibility = IsActive ? ViewStates.Visible : ViewStates.Gone;
            SetBackgroundResource(IsActive ? Resource.Drawable.green_ball : Resource.Drawable.balls_back);
        }
    }
}
