/*
 * Sends item adapter positions from a vertical MvvmCross list to a bound command, once per child
 * after each measure and through a scroll listener while scrolling. The scroll listener exists
 * only while a command is set and the view is attached. Detaching removes it, and attaching runs
 * the command setter again to register a new one. WasScrolled becomes true on any scroll state
 * change, as long as the list holds more than one child.
 */
using System.Timers;
using Android.Content;
using Android.Util;
using RalbeFen.Droid.Utils.Extensions;
using AndroidXRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using RalbeFen.Droid.Utils.Listeners;
using MvvmCross.DroidX.RecyclerView;
using AndroidX.RecyclerView.Widget;
using LinearLayoutManager = AndroidX.RecyclerView.Widget.LinearLayoutManager;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    /// <summary>
    /// Vertical list that reports item indexes through a bound command when visible items change
    /// during scrolling.
    /// </summary>
    public sealed class MoDiscoverVerticalRecyclerView : MvxRecyclerView
    {
        private MvxCommand<int> _onFullyVisibleItemChanged;
        private OnRecyclerScrolledVisibleItemsListener _onRecyclerScrolledVisibleItemsListener;

        private bool _scrolledByUser;
        private bool _wasScrolled;

        public bool WasScrolled
        {
            get => _wasScrolled;
            set
            {
                // With zero or one child the assignment is ignored and WasScrolled keeps its
                // earlier value, so a list showing a single item never becomes scrolled.
                if (ChildCount <= 1)
                {
                    return;
                }

                _wasScrolled = value;
            }
        }

        public MvxCommand<int> OnFullyVisibleItemChanged
        {
            get => _onFullyVisibleItemChanged;
            set
            {
                // The scroll listener is created only once; later command changes are picked up
                // because the callback reads the property each time.
                if (_onFullyVisibleItemChanged == value) return;
                _onFullyVisibleItemChanged = value;
                if (_onRecyclerScrolledVisibleItemsListener != null) return;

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

        public MoDiscoverVerticalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // After each measure, every child index is reported as visible, which can run the
            // command several times per layout pass.
            for (var i = 0; i < ChildCount; i++)
            {
                var position = GetChildAdapterPosition(GetChildAt(i));
                // Children whose adapter position is NoPosition are skipped, so the command never
                // receives -1.
                if (position != NoPosition) OnFullyVisibleItemChanged?.Execute(position);
            }
        }

        public override void OnScrollStateChanged(int state)
        {
            base.OnScrollStateChanged(state);

            // Every state change, including the return to idle, sets the flag, but the child-count
            // guard in the setter still applies.
            WasScrolled = true;

            for (var i = 0; i < ChildCount; i++)
            {
                // Stops any running view animation on each child as soon as the scroll state
                // changes.
                GetChildAt(i)?.ClearAnimation();
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // The field is cleared before the same command is assigned again, so the setter's
            // equality check does not return early. If a listener is still registered, the setter
            // only stores the command and adds no second one. With no command, null equals null
            // and nothing is registered.
            var command = _onFullyVisibleItemChanged;
            _onFullyVisibleItemChanged = null;
            OnFullyVisibleItemChanged = command;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // There is nothing to remove when no command was set or the listener was already
            // removed.
            if (_onRecyclerScrolledVisibleItemsListener == null) return;

            RemoveOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            // Cleared so that setting the command again registers a fresh listener.
            _onRecyclerScrolledVisibleItemsListener = null;
        }
    }
}
