/*
 * Lets RecyclerView items be swiped left to run their delete command, when the bound data context
 * is a removable IRemovableItem with a DeleteCommand. During the swipe only the view with id
 * swipe_for_delete_foreground_view is moved and drawn, and ClearView resets it afterwards. Every
 * holder is cast to MvxRecyclerViewHolder.
 */
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Core.Utils.Interfaces;
using MvvmCross.DroidX.RecyclerView;

namespace RalbeFen.Droid.Utils
{
    public class SwipeToDismissTouchHelperCallback : ItemTouchHelper.SimpleCallback
    {
        /// <summary>
        /// Drag flags 0 and swipe flag Left mean items cannot be reordered and only a right-to-left
        /// swipe is recognised.
        /// </summary>
        public SwipeToDismissTouchHelperCallback() : base(0, ItemTouchHelper.Left)
        {
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            return false;
        }
        public override int GetSwipeDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            // Returning 0 turns swiping off for that one holder, so items that fail CanRemove
            // cannot be swiped at all.
            return CanRemove(viewHolder) ? base.GetSwipeDirs(recyclerView, viewHolder) : 0;
        }

        public override async void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            var mvxViewHolder = (MvxRecyclerViewHolder) viewHolder;

            // The same three conditions as CanRemove are checked again before the command runs,
            // and the item is passed as its own command parameter. The method is async void, so
            // the caller does not wait for the deletion.
            if (mvxViewHolder.DataContext is IRemovableItem viewModel 
                && viewModel.IsRemovable 
                && viewModel.DeleteCommand != null)
            {
                await viewModel.DeleteCommand.ExecuteAsync(viewModel);
            }
        }

        public override void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {

            // The base implementation is not called, so the whole item view stays in place. Only
            // the foreground view moves by dX, which is negative while swiping left.
            if (dX < 0 && CanRemove(viewHolder))
            {
                DrawBackgroundWhileSwipingLeft(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
            }
        }

        public override void OnChildDrawOver(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            if (dX < 0 && CanRemove(viewHolder))
            {
                var itemView = viewHolder.ItemView;
                var foregroundView = itemView.FindViewById(Resource.Id.swipe_for_delete_foreground_view);
                DefaultUIUtil.OnDrawOver(c, recyclerView, foregroundView, dX, dY, actionState, isCurrentlyActive);
            }
        }

        public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            var itemView = viewHolder.ItemView;
            var foregroundView = itemView.FindViewById(Resource.Id.swipe_for_delete_foreground_view);
            DefaultUIUtil.ClearView(foregroundView);
        }

        private static bool CanRemove(RecyclerView.ViewHolder viewHolder)
        {
            var mvxViewHolder = (MvxRecyclerViewHolder)viewHolder;
            return mvxViewHolder.DataContext is IRemovableItem removableItem && removableItem.IsRemovable && removableItem.DeleteCommand != null;
        }

        private static void DrawBackgroundWhileSwipingLeft(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            var itemView = viewHolder.ItemView;
            var foregroundView = itemView.FindViewById(Resource.Id.swipe_for_delete_foreground_view);
            DefaultUIUtil.OnDraw(c, recyclerView, foregroundView, dX, dY, actionState, isCurrentlyActive);
        }
    }
}
