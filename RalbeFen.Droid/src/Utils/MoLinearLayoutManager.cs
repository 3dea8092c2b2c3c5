/*
 * Linear layout manager that calls an optional OnItemsProcessed action after the base class has
 * handled each adapter change notification: changed, added, moved, updated or removed.
 */
using System;
using Android.Content;
using Android.OS;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Utils
{
	public class MoLinearLayoutManager : LinearLayoutManager
	{
		/// <summary>
		/// Init-only, so it is set while constructing; it fires once per notification, so several
		/// changes in a row call it several times.
		/// </summary>
		public Action OnItemsProcessed { get; init; }


		public MoLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
		{ }

		public override void OnItemsChanged(RecyclerView recyclerView)
		{
			base.OnItemsChanged(recyclerView);
			OnItemsProcessed?.Invoke();
		}

		public override void OnItemsAdded(RecyclerView recyclerView, int positionStart, int itemCount)
		{
			base.OnItemsAdded(recyclerView, positionStart, itemCount);
			OnItemsProcessed?.Invoke();
		}

		public override void OnItemsMoved(RecyclerView recyclerView, int from, int to, int itemCount)
		{
			base.OnItemsMoved(recyclerView, from, to, itemCount);
			OnItemsProcessed?.Invoke();
		}

		public override void OnItemsUpdated(RecyclerView recyclerView, int positionStart, int itemCount)
		{
			base.OnItemsUpdated(recyclerView, positionStart, itemCount);
			OnItemsProcessed?.Invoke();
		}

		public override void OnItemsRemoved(RecyclerView recyclerView, int positionStart, int itemCount)
		{
			base.OnItemsRemoved(recyclerView, positionStart, itemCount);
			OnItemsProcessed?.Invoke();
		}
	}
}
