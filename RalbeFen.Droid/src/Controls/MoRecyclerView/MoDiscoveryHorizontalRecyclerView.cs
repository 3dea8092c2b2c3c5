/*
 * Horizontal list that reports the index of the fully visible item through
 * OnFullyVisibleItemChanged. The scroll listener that calls the command is created when the
 * command is first set. It is removed on detach and rebuilt on attach. Until that listener reports
 * a user scroll, every measure pass that has children sends index 0, so the first item is reported
 * before any scrolling.
 */
using Android.Content;
using Android.Util;
using RalbeFen.Droid.Utils.Extensions;
using AndroidXRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using RalbeFen.Droid.Utils.Listeners;
using AndroidX.RecyclerView.Widget;
using LinearLayoutManager = AndroidX.RecyclerView.Widget.LinearLayoutManager;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public sealed class MoDiscoveryHorizontalRecyclerView : MoHorizontalRecyclerView
    {
        private MvxCommand<int> _onFullyVisibleItemChanged;
        private OnRecyclerScrolledVisibleItemsListener _onRecyclerScrolledVisibleItemsListener;

        private bool _scrolledByUser;

        public MvxCommand<int> OnFullyVisibleItemChanged
        {
            get => _onFullyVisibleItemChanged;
            set
            {
                if (_onFullyVisibleItemChanged == value) return;
                _onFullyVisibleItemChanged = value;
                // Only one listener is ever added. A later command is still used because the
                // callback reads the property when it runs.
                if (_onRecyclerScrolledVisibleItemsListener != null) return;

                _onRecyclerScrolledVisibleItemsListener = new OnRecyclerScrolledVisibleItemsListener(index =>
                                                          {
                                                              OnFullyVisibleItemChanged?.Execute(index);
                                                          }
                                                      , () =>
                                                        {
                                                            // Only ever set to true here, so once the user
                                                            // scrolls, measure passes stop sending index 0.
                                                            _scrolledByUser = true;
                                                        });

                AddOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            }
        }

        public MoDiscoveryHorizontalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            if (ChildCount == 0)
            {
                return;
            }

            if (_scrolledByUser)
            {
                return;
            }

            // Runs on every measure pass, so the command can receive 0 many times.
            OnFullyVisibleItemChanged?.Execute(0);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Rebuilds only when a command is present and the listener was removed on detach.
            if (_onRecyclerScrolledVisibleItemsListener != null || _onFullyVisibleItemChanged == null) return;

            var command = _onFullyVisibleItemChanged;
            // Clearing the field makes the setter's equality check fail, so the setter runs again
            // and creates and adds a new listener.
            _onFullyVisibleItemChanged = null;
            OnFullyVisibleItemChanged = command;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            if (_onRecyclerScrolledVisibleItemsListener == null) return;

            RemoveOnScrollListener(_onRecyclerScrolledVisibleItemsListener);
            // Set to null so that a later attach or command assignment can create a new listener.
            _onRecyclerScrolledVisibleItemsListener = null;
        }
    }
}
