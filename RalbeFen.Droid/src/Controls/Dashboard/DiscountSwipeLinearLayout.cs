/*
 * Hosts a discount card that slides between a collapsed and an expanded position. Tapping the
 * vertical label animates it one way or the other, and once expanded it can be dragged left to
 * collapse it. Touch handling records the card's edges and the start point on Down. It then takes
 * over horizontal drags, moves the card with the finger, and on release either collapses it or
 * snaps it back. Every animation ends in FinishAnimation, which turns the temporary translation
 * into a real left margin and edge positions. That step also re-enables dragging only in the
 * expanded state. The view model can request a one-time expand-then-collapse demonstration through
 * an interaction.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using Java.Lang;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Droid.Controls.Swipe;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Platforms.Android;
using MvvmCross.ViewModels;
using System;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public class DiscountSwipeLinearLayout : LinearLayout
    {
        /// <summary>
        /// Measured in dp and converted to pixels before use.
        /// </summary>
        private const int EXPANDED_TRANSLATION_X = 268;
        private const int ANIMATION_DURATION = 500;

        private readonly GestureDetector _gestureDetector;
        private readonly SwipeListener _swipeListener;
        /// <summary>
        /// The card's Right and Left as recorded on the last Down event, used to shift the card
        /// during a drag and to restore it.
        /// </summary>
        private int _actualRight;
        private int _actualLeft;
        /// <summary>
        /// True only after an expand animation finishes, so a drag can collapse the card but never
        /// open it.
        /// </summary>
        private bool _canSwipeExecute;
        private bool _isDuringAnimation;
        private bool _isExpanded;
        private CardView _discountCardView;
        private SummaryDiscountViewModel _dataContext;
        private IMvxInteraction _showInitialAnimationInteraction;
        public SummaryDiscountViewModel DataContext
        {
            get => _dataContext;
            set
            {
                // A new instance is always stored; only the same, already-set instance is skipped.
                if (_dataContext != null && ReferenceEquals(value, _dataContext))
                    return;

                _dataContext = value; 
            }
        }

        public event EventHandler<bool> IsExpandedChange;

        public bool IsExpanded
        {
            get => _isExpanded;
            // Raises IsExpandedChange before the animation starts, then animates towards the new
            // state.
            private set
            {
                _isExpanded = value;
                IsExpandedChange?.Invoke(this, _isExpanded);
                AnimateDiscountCardView();
            }
        }

        public IMvxInteraction ShowInitialAnimationInteraction
        {
            get => _showInitialAnimationInteraction;
            set => InteractionHelpers.SetInteraction(ref _showInitialAnimationInteraction, value, ShowInitialAnimationInteractionOnRequested);
        }

        public DiscountSwipeLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var view = Inflate(context, 2131558603, this);
            InitControls(view);
            _swipeListener = new SwipeListener(SwipeDirection.Left);
            _gestureDetector = new GestureDetector(Context, _swipeListener);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    _actualRight = _discountCardView.Right;
                    _actualLeft = _discountCardView.Left;
                    _swipeListener.LastMotionY = (int)ev.GetY();
                    _swipeListener.LastMotionX = (int)ev.GetX();
                    // Returning false on Down lets children such as the label still receive the
                    // tap.
                    return false;
                case MotionEventActions.Move:
                    {
                        // The slop is nullable here; if it is null, the comparison below is false
                        // and nothing is intercepted.
                        var permissibleSlopValue = ViewConfiguration.Get(Context)?.ScaledTouchSlop;
                        var x = (int)ev.GetX();
                        var y = (int)ev.GetY();
                        var xDiff = System.Math.Abs(x - _swipeListener.LastMotionX);
                        var yDiff = System.Math.Abs(y - _swipeListener.LastMotionY);
                        // Intercepts only a mainly horizontal move past the touch slop, so
                        // vertical scrolling of parent views still works.
                        return xDiff > permissibleSlopValue && xDiff > yDiff;
                    }
                default:
                    return false;
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Drags the card with the finger before the gesture detector sees the event.
            if (e.Action == MotionEventActions.Move)
                MoveViewLeft(e);

            var eventWasHandled = _gestureDetector.OnTouchEvent(e);

            if (_canSwipeExecute && (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel || eventWasHandled))
            {
                if (IsLeftSwiped() || eventWasHandled)
                {
                    // The animation flag is cleared so that setting IsExpanded is not blocked by
                    // the guard in AnimateDiscountCardView.
                    _isDuringAnimation = false;
                    _canSwipeExecute = false;
                    IsExpanded = false;
                }
                else
                {
                    // A release without a left drag restores the edges recorded on Down.
                    _discountCardView.Right = _actualRight;
                    _discountCardView.Left = _actualLeft;
                }
            }

            return eventWasHandled;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            _dataContext?.ViewAppeared();
        }

        private bool IsLeftSwiped()
        {
            // True when the card has moved left of where it was on Down.
            return _discountCardView.Right < _actualRight;
        }

        private void MoveViewLeft(MotionEvent e)
        {
            var x = (int)e.GetX();
            // For example, a Down at x 300 and a move to x 250 give 50, so both edges shift 50
            // pixels left and the width stays the same.
            var xPixels = _swipeListener.LastMotionX - x;

            // Rightward or zero moves are ignored, so the card can only be dragged left.
            if (xPixels <= 0)
                return;

            _discountCardView.Right = _actualRight - xPixels;
            _discountCardView.Left = _actualLeft - xPixels;
        }

        private void InitControls(View view)
        {
            _discountCardView = view?.FindViewById<CardView>(2131362139);

            var yourDiscountTextView = view?.FindViewById<VerticalTextView>(2131362863);
            if (yourDiscountTextView != null)
            {
                yourDiscountTextView.Click += (o, evnt) =>
                {
                    // The toggle goes through the command from PreventMultiClickHelper, which
                    // receives the label view.
                    PreventMultiClickHelper.CreatePreventMultiClickCommand(() => { 
                        IsExpanded = !IsExpanded;
                    }, yourDiscountTextView)?.Execute();
                };
            }
        }

        private void AnimateDiscountCardView(long delay = 0, Action animationEndAction = null)
        {
            // Do not it allow during the animation
            if (_isDuringAnimation)
                return;

            _isDuringAnimation = true;
            // The end action runs FinishAnimation before the caller's follow-up, so the guard flag
            // is already clear when a chained animation starts.
            var animationRunnableAction = new Runnable(() =>
            {
                FinishAnimation();
                animationEndAction?.Invoke();
            });

            if (_isExpanded)
            {
                _discountCardView?
                    .Animate()?
                    .TranslationX(Context.DpToPixels(EXPANDED_TRANSLATION_X))?
                    .SetDuration(ANIMATION_DURATION)?
                    .SetStartDelay(delay)?
                    .WithEndAction(animationRunnableAction)?
                    .Start();
            }
            else
            {
                // Translating by the target margin minus the current Left leaves the card's visual
                // left edge at margin_minus_292; a Left of -30 and a margin of -400 give -370.
                var actualDistanceFromRight = _discountCardView.Left;
                var margin = Context.GetDimensionPixelSizeOrDefault(Resource.Dimension.margin_minus_292);
                _discountCardView?
                    .Animate()?
                    .TranslationX(margin - actualDistanceFromRight)?
                    .SetDuration(ANIMATION_DURATION)?
                    .SetStartDelay(delay)?
                    .WithEndAction(animationRunnableAction)?
                    .Start();
            }
        }

        private void FinishAnimation()
        {
            // Translation is reset and the final position is written into the layout margin, so
            // the card keeps its place after the next layout pass.
            _discountCardView.TranslationX = 0;
            var actualWidth = _discountCardView.Width;
            _canSwipeExecute = _isExpanded;
            var dimen = _isExpanded ? Context.GetDimensionPixelSizeOrDefault(Resource.Dimension.margin_minus_24) : Context.GetDimensionPixelSizeOrDefault(Resource.Dimension.margin_minus_292);
            if (_discountCardView.LayoutParameters is LinearLayout.LayoutParams paramsLp)
            {
                paramsLp.LeftMargin = dimen;
                _discountCardView.LayoutParameters = paramsLp;
            }
            // Left and Right are also set directly, so the card shows its new bounds at once,
            // before the next layout pass.
            _discountCardView.Left = dimen;
            _discountCardView.Right = dimen + actualWidth;
            _isDuringAnimation = false;
        }

        private void ShowInitialAnimationInteractionOnRequested(object sender, EventArgs e)
        {
            // Sets the field rather than the property, so this demonstration does not raise
            // IsExpandedChange.
            _isExpanded = true;
            // The card expands after 1000 ms and, once that finishes, collapses again after a
            // further 2000 ms delay.
            AnimateDiscountCardView(1000, () =>
            {
                _isExpanded = false;
                AnimateDiscountCardView(2000);
            });
        }
    }
}
