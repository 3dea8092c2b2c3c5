/*
 * Horizontal list that can swipe by itself. AutoSwipeType PREVIEW runs the AnimateSwipePreview
 * extension, and CONSTANT runs a 5-second timer that scrolls to the item after the last completely
 * visible one, wrapping to the first. Auto swiping happens only with more than one item and before
 * the user scrolls. It is re-evaluated on a change of type, when the layout manager calls
 * OnItemsProcessed, and on attach, and the timer stops on detach. Like the discovery list, it
 * reports the fully visible index through a command whose scroll listener is added and removed
 * with the window.
 */
using System;
using System.Timers;
using Timer = System.Timers.Timer;
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Droid.Utils.Listeners;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public sealed class MoGhostsHorizontalRecyclerView : MoBaseHorizontalRecyclerView
    {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so its handler posts its
        /// work to the view's thread.
        /// </summary>
        private readonly Timer _timer;
        private MvxCommand<int> _onFullyVisibleItemChanged;
        private OnRecyclerScrolledVisibleItemsListener _onRecyclerScrolledVisibleItemsListener;

        /// <summary>
        /// Only ever set to true, so once the user scrolls, auto swiping stays off for this view
        /// instance.
        /// </summary>
        private bool _scrolledByUser;
        private AutoSwipeType _autoSwipeType;

        public AutoSwipeType AutoSwipeType
        {
            get => _autoSwipeType;
            set
            {
                // Re-evaluates auto swiping only on a real change.
                if (value == _autoSwipeType) return;
                _autoSwipeType = value;
                SetAutoAnimationIfConfigured();
            }
        }

        public MvxCommand<int> OnFullyVisibleItemChanged
        {
            get => _onFullyVisibleItemChanged;
            set
            {
                if (_onFullyVisibleItemChanged == value)
                {
                    return;
                }

                _onFullyVisibleItemChanged = value;

                // The listener is kept; a new command is read by the existing callback.
                if (_onRecyclerScrolledVisibleItemsListener != null)
                {
                    return;
                }

                _onRecyclerScrolledVisibleItemsListener = new OnRecyclerScrolledVisibleItemsListener(index =>
                {
                    OnFullyVisibleItemChanged?.Execute(index);
                }
                , () =>
                 {
                     _scrolledByUser = true;
                 });

                AddOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            }
        }

        /// <summary>
        /// Runs whenever the layout manager reports processed items, so auto swiping is checked
        /// again after the data changes.
        /// </summary>
        protected override void OnItemsProcessed() => SetAutoAnimationIfConfigured();

        public MoGhostsHorizontalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _timer = new Timer();
            SetUpTimer();
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Stops the timer so that no more scroll work is posted to a detached view.
            _timer.Stop();

            if (_onRecyclerScrolledVisibleItemsListener == null)
            {
                return;
            }

            RemoveOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            _onRecyclerScrolledVisibleItemsListener = null;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Recreates the listener removed on detach when a command is already bound.
            if (_onFullyVisibleItemChanged != null && _onRecyclerScrolledVisibleItemsListener == null)
            {
                _onRecyclerScrolledVisibleItemsListener = new OnRecyclerScrolledVisibleItemsListener(
                    index => OnFullyVisibleItemChanged?.Execute(index),
                    () => _scrolledByUser = true);
                AddOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            }

            // after attaching to window we can start animation if configured
            SetAutoAnimationIfConfigured();
        }

        /// <summary>
        /// Posted so that the check runs on the view's thread after the current pass. The timer is
        /// stopped first, so any type other than PREVIEW or CONSTANT leaves it stopped and a
        /// restart never stacks.
        /// </summary>
        private void SetAutoAnimationIfConfigured() =>
            Post(() =>
            {
                _timer.Stop();

                if (!CanAutoSwipe())
                {
                    return;
                }

                switch (AutoSwipeType)
                {
                    case AutoSwipeType.PREVIEW:
                        this.AnimateSwipePreview();
                        break;
                    case AutoSwipeType.CONSTANT:
                        _timer.Start();
                        break;
                }
            });

        private void SetUpTimer()
        {
            _timer.Elapsed += TimerOnElapsed;
            // Interval in milliseconds between automatic scrolls.
            _timer.Interval = 5000;
        }
        private void TimerOnElapsed(object sender, ElapsedEventArgs e) => Post(StartSwipeAnimation);

        private void StartSwipeAnimation()
        {
            // Stops the timer once the items drop below two or the user has scrolled, so ticks no
            // longer post work.
            if (!CanAutoSwipe())
            {
                _timer.Stop();
                return;
            }

            if (GetLayoutManager() is not LinearLayoutManager linearLayoutManager)
            {
                return;
            }

            // Example with 5 items: last completely visible 1 scrolls to 2. Last visible 4 gives
            // 5, which is not below 5, so the list wraps to 0. If no item is completely visible,
            // -1 + 1 scrolls to 0.
            var nextPosition = linearLayoutManager.FindLastCompletelyVisibleItemPosition() + 1;

            SmoothScrollToPosition(nextPosition < ItemsSource.Count()
                ? nextPosition
                : 0);
        }

        /// <summary>
        /// Counts the items through the Count extension on ItemsSource.
        /// </summary>
        private bool CanAutoSwipe() => ItemsSource != null && ItemsSource.Count() > 1 && !_scrolledByUser;
    }
}
