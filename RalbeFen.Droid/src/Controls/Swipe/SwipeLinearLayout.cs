/*
 * Lets the user drag one child view in a single configured direction and runs SwipeCommand when
 * the drag or a fling goes far enough. OnInterceptTouchEvent records the child's bounds and the
 * touch-down point on Down, then takes over the gesture once movement passes the touch slop along
 * the configured axis. OnTouchEvent shifts the child with each Move and feeds events to a
 * GestureDetector whose SwipeListener judges flings. On release the child either triggers the
 * command or snaps back to its recorded bounds; the down point lives on the listener so both
 * classes measure from it.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using View = Android.Views.View;

namespace RalbeFen.Droid.Controls.Swipe
{
    public class SwipeLinearLayout : LinearLayout
    {
        /// <summary>
        /// Besides naming directions for CreateSwipeListener, two of these are used as styleable
        /// indexes in the constructor.
        /// </summary>
        const int ATTR_DOWN_SWIPE_DIR = 0;
        const int ATTR_UP_SWIPE_DIR = 1;
        const int ATTR_LEFT_SWIPE_DIR = 2;
        const int ATTR_RIGHT_SWIPE_DIR = 3;

        readonly GestureDetector _gestureDetector;
        
        IMvxCommand _swipeCommand;

        SwipeListener _swipeListener;
        SwipeDirection _swipeDirection;

        /// <summary>
        /// Child bounds captured at touch down; each move is applied as an offset from these so
        /// Move events don't add up, and they are restored when the swipe falls short.
        /// </summary>
        int _actualTop;
        int _actualBottom;
        int _actualRight;
        int _actualLeft;

        View _view;

        /// <summary>
        /// Cleared after the first successful swipe and never set back, so the command runs at most
        /// once per instance.
        /// </summary>
        bool _canExecute = true;
        /// <summary>
        /// Index of the child to drag; reset to 0 on touch down when it is out of range.
        /// </summary>
        int _swipeViewId;

        public IMvxCommand SwipeCommand
        {
            get => _swipeCommand;
            set => _swipeCommand = value;
        }

        public SwipeLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.SwipeLinearLayout);
            // Both values default to 0, which means a downward swipe on the first child.
            var swipeDirAttr = typedArray.GetInt(ATTR_UP_SWIPE_DIR, 0);
            _swipeViewId = typedArray.GetInt(ATTR_DOWN_SWIPE_DIR, 0);

            typedArray.Recycle();

            CreateSwipeListener(swipeDirAttr);
            _gestureDetector = new GestureDetector(Context, _swipeListener);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            var action = ev.Action;

            // Down is never intercepted, so children still receive taps; only the start point and
            // the child's bounds are recorded here.
            if (action == MotionEventActions.Down)
            {
                if (_swipeViewId >= ChildCount)
                {
                    _swipeViewId = 0;
                }

                _view = GetChildAt(_swipeViewId);

                _actualBottom = _view.Bottom;
                _actualTop = _view.Top;
                _actualRight = _view.Right;
                _actualLeft = _view.Left;

                _swipeListener.LastMotionY = (int)ev.GetY();
                _swipeListener.LastMotionX = (int)ev.GetX();

                return false;
            }

            // System touch slop in pixels, scaled for screen density.
            var touchSlop = ViewConfiguration.Get(Context).ScaledTouchSlop;
            
            int motionY = (int) ev.GetX();
            int motionX = (int) ev.GetY();

            // Absolute distances from the down point. Example: vertical swipe, slop 24, finger
            // moved 30 px down and 10 px across gives deltaY 30, which beats both 24 and 10, so
            // the gesture is taken over.
            int deltaX = Math.Abs(motionY - _swipeListener.LastMotionX);
            int deltaY = Math.Abs(motionX - _swipeListener.LastMotionY);

            bool isAfterNewMove;

            if (_swipeDirection == SwipeDirection.Up || _swipeDirection == SwipeDirection.Down)
            {
                isAfterNewMove = deltaY > touchSlop && deltaY > deltaX;
            }
            else
            {
                isAfterNewMove = deltaX > touchSlop && deltaX > deltaY;
            }

            // Only Move events are taken over; Up and Cancel pass through to the children.
            return action == MotionEventActions.Move && isAfterNewMove;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The child follows the finger before the detector sees the event.
            if (e.Action == MotionEventActions.Move)
            {
                MoveView(e);
            }

            // Becomes true when the detector reports the event handled, chiefly when
            // SwipeListener.OnFling accepts a fling.
            bool action = _gestureDetector.OnTouchEvent(e);

            // The outcome is decided only on release, cancel, or an accepted fling; Move events in
            // between only drag the child.
            if (_canExecute && (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel || action))
            {
                // Success when the child moved more than half this layout's size in the configured
                // direction, or on an accepted fling; each of the four checks is false unless its
                // direction is the configured one.
                if ((IsBottomSwiped() || IsUpSwiped() || IsRightSwiped() || IsLeftSwiped()) | action)
                {
                    _canExecute = false;
                    SwipeCommand?.Execute();
                }
                else
                {
                    // Snaps the child back to the bounds recorded at touch down.
                    _view.Bottom = _actualBottom;
                    _view.Top = _actualTop;
                    _view.Right = _actualRight;
                    _view.Left = _actualLeft;
                }
            }

            return action;
        }

        /// <summary>
        /// Example: width 600 and child right edge 600 at down; the swipe counts once Right drops
        /// below 300, that is after a drag of over 300 px.
        /// </summary>
        bool IsLeftSwiped() => _swipeDirection == SwipeDirection.Left
            && _view.Right < (_actualRight - (MeasuredWidth / 2));

        bool IsRightSwiped() => _swipeDirection == SwipeDirection.Right
            && _view.Left > ((MeasuredWidth / 2) + _actualLeft);

        bool IsUpSwiped() => _swipeDirection == SwipeDirection.Up
            && _view.Bottom < (_actualBottom - (MeasuredHeight / 2));

        bool IsBottomSwiped() => _swipeDirection == SwipeDirection.Down
            &&  _view.Top > ((MeasuredHeight / 2) + _actualTop);

        /// <summary>
        /// Only the configured direction moves the child; movement along other axes is ignored.
        /// </summary>
        void MoveView(MotionEvent e)
        {
            switch (_swipeDirection)
            {
                case SwipeDirection.Down:
                    MoveViewDown(e);
                    break;

                case SwipeDirection.Up:
                    MoveViewUp(e);
                    break;

                case SwipeDirection.Right:
                    MoveViewRight(e);
                    break;

                case SwipeDirection.Left:
                    MoveViewLeft(e);
                    break;
            }
        }

        void MoveViewLeft(MotionEvent e)
        {
            var motionX = (int) e.GetX();
            int deltaX = _swipeListener.LastMotionX - motionX;
            // Movement against the swipe direction returns early, leaving the child where the last
            // forward move put it; both edges shift by the same amount so the size stays fixed.
            if (deltaX <= 0) return;
            _view.Right = _actualRight - deltaX;
            _view.Left = _actualLeft - deltaX;
        }

        void MoveViewRight(MotionEvent e)
        {
            var motionX = (int) e.GetX();
            int deltaX = motionX - _swipeListener.LastMotionX;
            if (deltaX <= 0) return;
            _view.Right = _actualRight + deltaX;
            _view.Left = _actualLeft + deltaX;
        }

        void MoveViewUp(MotionEvent e)
        {
            var motionY = (int) e.GetY();
            int deltaY = _swipeListener.LastMotionY - motionY;
            if (deltaY <= 0) return;
            _view.Top = _actualTop - deltaY;
            _view.Bottom = _actualBottom - deltaY;
        }

        void MoveViewDown(MotionEvent e)
        {
            var motionY = (int) e.GetY();
            int deltaY = motionY - _swipeListener.LastMotionY;
            if (deltaY <= 0) return;
            _view.Top = _actualTop + deltaY;
            _view.Bottom = _actualBottom + deltaY;
        }

        void CreateSwipeListener(int swipeDirAttr)
        {
            // Values outside the four known ones keep the field's current value, which at
            // construction is the enum's default.
            var swipeDirection = swipeDirAttr switch
            {
                ATTR_DOWN_SWIPE_DIR => SwipeDirection.Down,
                ATTR_UP_SWIPE_DIR => SwipeDirection.Up,
                ATTR_LEFT_SWIPE_DIR => SwipeDirection.Left,
                ATTR_RIGHT_SWIPE_DIR => SwipeDirection.Right,
                _ => _swipeDirection
            };

            _swipeDirection = swipeDirection;
            _swipeListener = new SwipeListener(_swipeDirection);
        }
    }

    public class SwipeListener : GestureDetector.SimpleOnGestureListener
    {
        /// <summary>
        /// Distance in pixels and velocity in pixels per second that a fling must exceed.
        /// </summary>
        const int SWIPE_MIN_DISTANCE = 120;
        const int SWIPE_THRESHOLD_VELOCITY = 1200;
        readonly SwipeDirection _swipeDirection;

        /// <summary>
        /// Set by SwipeLinearLayout on touch down; fling distance is measured from these rather
        /// than from e1.
        /// </summary>
        public int LastMotionY { get; set; }
        public int LastMotionX { get; set; }

        public SwipeListener(SwipeDirection swipeDirection)
        {
            _swipeDirection = swipeDirection;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            switch (_swipeDirection)
            {
                case SwipeDirection.Down:
                    // Example: down at y 100 and a fling ending at y 250 with 1500 px/s gives 150
                    // > 120 and 1500 > 1200, so it is accepted.
                    return (e2.GetY() - LastMotionY) > SWIPE_MIN_DISTANCE
                           && Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY;
                case SwipeDirection.Up:
                    return (LastMotionY - e2.GetY()) > SWIPE_MIN_DISTANCE
                           && Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY;
                case SwipeDirection.Left:
                    return (LastMotionX - e2.GetX()) > SWIPE_MIN_DISTANCE
                           && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY;
                case SwipeDirection.Right:
                    return (e2.GetX() - LastMotionX) > SWIPE_MIN_DISTANCE
                           && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY;
                // Any other direction value accepts every fling.
                default:
                    return true;
            }
        }
    }
}
