/*
 * Draws an indicator for StateEnum: Failed and Success show an icon in ImageState, any other state
 * hides it. Success gets a green background, a dot when disabled and a ball otherwise, while other
 * states get a neutral one. The look is recomputed when State changes and after every measure
 * pass, because the Failed icon size follows this view's layout parameters.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;
using System;

namespace RalbeFen.Droid.Controls.ThreeStatesRadioView
{
    public class ThreeStatesRadioView : BaseStateView
    {
        StateEnum _state;
        readonly int _tickSize;
        readonly bool _isDisabled;

        public StateEnum State
        {
            get => _state;
            set
            {
                if (value == _state)
                {
                    return;
                }

                _state = value;
                SetImageState();
            }
        }


        public ThreeStatesRadioView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.ThreeStatesRadioView);

            // Attribute 0 is the initial state cast straight to StateEnum; attribute 2 is the tick
            // size in dp, default 8.
            var state = typedArray.GetInt(0, 0);
            _state = (StateEnum)state;
            _tickSize = typedArray.GetInt(2, 8);
            _isDisabled = typedArray.GetBoolean(1, false);

            SetBackground(typedArray.GetDrawable(1));
            
            SetGravity(GravityFlags.Center);

            SetImageState();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // Reapplied after measuring so the icon picks up layout parameters that may not have
            // existed at construction.
            SetImageState();
        }

        void SetImageState()
        {
            SetImageStateParams();

            ImageState.Visibility = State == StateEnum.Failed || State == StateEnum.Success ? ViewStates.Visible : ViewStates.Gone;
            // Success and disabled gives green_dot, Success alone gives green_ball, every other
            // state gives balls_back.
            SetBackgroundResource(State == StateEnum.Success ? _isDisabled ? Resource.Drawable.green_dot : Resource.Drawable.green_ball : Resource.Drawable.balls_back);
        }

        void SetImageStateParams()
        {
            var imageStateLayoutParams = ImageState.LayoutParameters;

            // Without layout parameters the icon and its size are left alone; the next measure
            // pass tries again.
            if (imageStateLayoutParams == null)
            {
                return;
            }

            if (State == StateEnum.Failed)
            {
                ImageState.SetImageResource(Resource.Drawable.close);
                // Failed uses the hint color when disabled and the danger color otherwise.
                var errorColor = Context.GetThemeAttributeColor(_isDisabled ? Resource.Attribute.textColorHintMoBlue : Resource.Attribute.colorDanger);
                ImageState.SetColorFilter(errorColor);
                // The Failed icon takes this view's own layout width and height, or 0 when none
                // are set.
                imageStateLayoutParams.Width = LayoutParameters?.Width ?? 0;
                imageStateLayoutParams.Height = LayoutParameters?.Height ?? 0;
            }
            else
            {
                ImageState.SetImageResource(Resource.Drawable.tick);
                ImageState.SetColorFilter(Context.GetThemeAttributeColor(Resource.Attribute.colorWhite));

                if (Context?.Resources?.DisplayMetrics != null)
                {
                    // Tick size in dp times density. Example: 8 dp at density 2.75 gives 22 px.
                    imageStateLayoutParams.Width = Convert.ToInt32(_tickSize * Context.Resources.DisplayMetrics.Density);
                    imageStateLayoutParams.Height = Convert.ToInt32(_tickSize * Context.Resources.DisplayMetrics.Density);
                }
            }

            ImageState.LayoutParameters = imageStateLayoutParams;
        }
    }
}
