// Stands in for AndroidX RecyclerView (Xamarin.AndroidX.RecyclerView). Nothing is drawn and no
// view is recycled: the list keeps its adapter and layout manager and holds one bound view
// holder per item, rebuilt whenever the adapter reports a change.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget;

/// <summary>
/// Keeps the adapter and layout manager, and on every adapter change discards all holders and
/// creates and binds a fresh one for each item, whereas the library creates holders only for items
/// in view and reuses them. Nothing is measured or drawn, scroll offsets count items, and the
/// scroll state changes only through DispatchScrollStateChanged.
/// </summary>
[Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
public class RecyclerView : ViewGroup
{
	public const int NoPosition = -1;
	public const int ScrollStateIdle = 0;
	public const int ScrollStateDragging = 1;
	public const int ScrollStateSettling = 2;
	public const int Horizontal = 0;
	public const int Vertical = 1;

	Adapter? adapter;
	LayoutManager? layoutManager;
	readonly List<ViewHolder> holders = new();
	readonly List<OnScrollListener> scrollListeners = new();
	readonly List<ItemDecoration> decorations = new();
	readonly DataObserver observer;
	ItemAnimator? itemAnimator;

	public RecyclerView(Context context) : this(context, null) { }
	public RecyclerView(Context context, IAttributeSet? attrs) : this(context, attrs, 0) { }
	public RecyclerView(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) => observer = new DataObserver(this);
	protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => observer = new DataObserver(this);

	public bool HasFixedSize { get; private set; }
	public bool NestedScrollingEnabled { get; set; } = true;
	public int ScrollState { get; private set; }
	public int ItemDecorationCount => decorations.Count;

	public Adapter? GetAdapter() => adapter;
	public virtual void SetAdapter(Adapter? newAdapter)
	{
		if (adapter != null) {
			adapter.UnregisterAdapterDataObserver(observer);
			adapter.OnDetachedFromRecyclerView(this);
		}
		adapter = newAdapter;
		if (adapter != null) {
			adapter.RegisterAdapterDataObserver(observer);
			adapter.OnAttachedToRecyclerView(this);
		}
		Rebuild();
	}

	public LayoutManager? GetLayoutManager() => layoutManager;
	/// <summary>
	/// Unlike the library, a layout manager already attached to another list is not refused, and
	/// the change causes no new layout until the adapter next reports a change.
	/// </summary>
	public virtual void SetLayoutManager(LayoutManager? layout)
	{
		layoutManager?.SetRecyclerView(null);
		layoutManager = layout;
		layoutManager?.SetRecyclerView(this);
	}

	public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;
	public ItemAnimator? GetItemAnimator() => itemAnimator;
	public void SetItemAnimator(ItemAnimator? animator) => itemAnimator = animator;
	public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);
	public void RemoveOnScrollListener(OnScrollListener listener) => scrollListeners.Remove(listener);
	public void ClearOnScrollListeners() => scrollListeners.Clear();
	public void AddItemDecoration(ItemDecoration decor) => decorations.Add(decor);
	public void AddItemDecoration(ItemDecoration decor, int index) => decorations.Insert(index < 0 ? decorations.Count : index, decor);
	public void RemoveItemDecoration(ItemDecoration decor) => decorations.Remove(decor);
	public ItemDecoration GetItemDecorationAt(int index) => decorations[index];

	/// <summary>
	/// Any position in range finds its holder here, since every item has one, while the library
	/// finds only the holders of laid-out children.
	/// </summary>
	public ViewHolder? FindViewHolderForAdapterPosition(int position) => position >= 0 && position < holders.Count ? holders[position] : null;
	public ViewHolder? FindViewHolderForLayoutPosition(int position) => FindViewHolderForAdapterPosition(position);
	public ViewHolder? GetChildViewHolder(View? child) => holders.FirstOrDefault(h => h.ItemView == child);
	public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
	public int GetChildLayoutPosition(View child) => GetChildAdapterPosition(child);

	// Scrolling moves the first shown position; the scroll listeners hear of it as on a device.
	public virtual void ScrollToPosition(int position) => layoutManager?.ScrollToPosition(position);
	public virtual void SmoothScrollToPosition(int position) => ScrollToPosition(position);
	/// <summary>
	/// The offsets go to the listeners only: no child moves and the first shown position stays.
	/// </summary>
	public virtual void ScrollBy(int x, int y) => DispatchScrolled(x, y);
	public virtual void SmoothScrollBy(int dx, int dy) => ScrollBy(dx, dy);

	public void DispatchScrolled(int dx, int dy)
	{
		OnScrolled(dx, dy);
		foreach (var l in scrollListeners.ToList())
			l.OnScrolled(this, dx, dy);
	}

	public void DispatchScrollStateChanged(int state)
	{
		ScrollState = state;
		OnScrollStateChanged(state);
		foreach (var l in scrollListeners.ToList())
			l.OnScrollStateChanged(this, state);
	}

	public virtual void OnScrolled(int dx, int dy) { }
	public virtual void OnScrollStateChanged(int state) { }

	// One holder per item, each created and bound by the adapter.
	void Rebuild()
	{
		foreach (var h in holders) {
			h.BindingAdapter?.OnViewDetachedFromWindow(h);
			h.BindingAdapter?.OnViewRecycled(h);
			h.Position = NoPosition;
		}
		holders.Clear();
		RemoveAllViews();
		if (adapter == null)
			return;
		for (var position = 0; position < adapter.ItemCount; position++) {
			var type = adapter.GetItemViewType(position);
			var holder = adapter.OnCreateViewHolder(this, type);
			holder.ItemViewType = type;
			holder.Position = position;
			holder.ItemId = adapter.GetItemId(position);
			holder.BindingAdapter = adapter;
			// Payloads are always empty here, while the library hands them to the bind. A payload
			// given to NotifyItemChanged reaches DataObserver only through the two-argument
			// overload, which drops it.
			adapter.OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
			holders.Add(holder);
			if (holder.ItemView.Parent is ViewGroup old)
				old.RemoveView(holder.ItemView);
			AddView(holder.ItemView);
			adapter.OnViewAttachedToWindow(holder);
		}
		layoutManager?.Relayout();
	}

	sealed class DataObserver : AdapterDataObserver
	{
		readonly RecyclerView owner;
		public DataObserver(RecyclerView owner) => this.owner = owner;
		public override void OnChanged() => Rebuild(m => m.OnItemsChanged(owner));
		public override void OnItemRangeChanged(int positionStart, int itemCount) => Rebuild(m => m.OnItemsUpdated(owner, positionStart, itemCount));
		public override void OnItemRangeInserted(int positionStart, int itemCount) => Rebuild(m => m.OnItemsAdded(owner, positionStart, itemCount));
		public override void OnItemRangeRemoved(int positionStart, int itemCount) => Rebuild(m => m.OnItemsRemoved(owner, positionStart, itemCount));
		public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) => Rebuild(m => m.OnItemsMoved(owner, fromPosition, toPosition, itemCount));

		// The layout manager hears of the change, then the list lays its items out again.
		void Rebuild(Action<LayoutManager> tell)
		{
			if (owner.layoutManager != null)
				tell(owner.layoutManager);
			owner.Rebuild();
		}
	}

	[Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
	public abstract class Adapter : Java.Lang.Object
	{
		readonly List<AdapterDataObserver> observers = new();

		protected Adapter() { }
		protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract int ItemCount { get; }
		public bool HasStableIds { get; private set; }
		public bool HasObservers => observers.Count > 0;

		public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
		public abstract void OnBindViewHolder(ViewHolder holder, int position);
		public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
		public virtual int GetItemViewType(int position) => 0;
		public virtual long GetItemId(int position) => NoPosition;
		/// <summary>
		/// The library throws if this changes while observers are registered, but here it is always
		/// accepted.
		/// </summary>
		public void SetHasStableIds(bool hasStableIds) => HasStableIds = hasStableIds;
		public virtual void OnViewRecycled(Java.Lang.Object holder) { }
		public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }
		public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder) { }
		public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
		public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

		public void RegisterAdapterDataObserver(AdapterDataObserver observer) => observers.Add(observer);
		public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => observers.Remove(observer);

		public void NotifyDataSetChanged() => Each(o => o.OnChanged());
		public void NotifyItemChanged(int position) => Each(o => o.OnItemRangeChanged(position, 1));
		public void NotifyItemChanged(int position, Java.Lang.Object? payload) => Each(o => o.OnItemRangeChanged(position, 1, payload));
		public void NotifyItemRangeChanged(int positionStart, int itemCount) => Each(o => o.OnItemRangeChanged(positionStart, itemCount));
		public void NotifyItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object? payload) => Each(o => o.OnItemRangeChanged(positionStart, itemCount, payload));
		public void NotifyItemInserted(int position) => Each(o => o.OnItemRangeInserted(position, 1));
		public void NotifyItemRangeInserted(int positionStart, int itemCount) => Each(o => o.OnItemRangeInserted(positionStart, itemCount));
		public void NotifyItemRemoved(int position) => Each(o => o.OnItemRangeRemoved(position, 1));
		public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Each(o => o.OnItemRangeRemoved(positionStart, itemCount));
		public void NotifyItemMoved(int fromPosition, int toPosition) => Each(o => o.OnItemRangeMoved(fromPosition, toPosition, 1));

		void Each(Action<AdapterDataObserver> action)
		{
			foreach (var o in observers.ToList())
				action(o);
		}
	}

	[Register("androidx/recyclerview/widget/RecyclerView$AdapterDataObserver", DoNotGenerateAcw = true)]
	public abstract class AdapterDataObserver : Java.Lang.Object
	{
		public virtual void OnChanged() { }
		public virtual void OnItemRangeChanged(int positionStart, int itemCount) { }
		public virtual void OnItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object? payload) => OnItemRangeChanged(positionStart, itemCount);
		public virtual void OnItemRangeInserted(int positionStart, int itemCount) { }
		public virtual void OnItemRangeRemoved(int positionStart, int itemCount) { }
		public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) { }
	}

	[Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
	public abstract class ViewHolder : Java.Lang.Object
	{
		protected ViewHolder(View itemView) => ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
		protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => ItemView = null!;

		public View ItemView { get; }
		internal int Position { get; set; } = NoPosition;
		public int AdapterPosition => Position;
		public int LayoutPosition => Position;
		public int BindingAdapterPosition => Position;
		public int AbsoluteAdapterPosition => Position;
		public int ItemViewType { get; internal set; }
		public long ItemId { get; internal set; } = NoPosition;
		public Adapter? BindingAdapter { get; internal set; }
		public bool IsRecyclable { get; set; } = true;
		public void SetIsRecyclable(bool recyclable) => IsRecyclable = recyclable;
	}

	// Lays out the list's children; every item is shown, from the first shown position on.
	[Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
	public abstract class LayoutManager : Java.Lang.Object
	{
		protected LayoutManager() { }
		protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		internal RecyclerView? Owner { get; private set; }
		internal int FirstShown { get; set; }
		public int ItemCount => Owner?.GetAdapter()?.ItemCount ?? 0;
		public int ChildCount => Owner?.ChildCount ?? 0;
		public int PaddingLeft => Owner?.PaddingLeft ?? 0;
		public int PaddingRight => Owner?.PaddingRight ?? 0;
		public int PaddingTop => Owner?.PaddingTop ?? 0;
		public int PaddingBottom => Owner?.PaddingBottom ?? 0;
		public int Width => Owner?.Width ?? 0;
		public int Height => Owner?.Height ?? 0;
		public bool AutoMeasureEnabled { get; set; } = true;

		internal void SetRecyclerView(RecyclerView? recyclerView)
		{
			if (recyclerView == null && Owner != null)
				OnDetachedFromWindow(Owner, new Recycler());
			Owner = recyclerView;
			if (recyclerView != null)
				OnAttachedToWindow(recyclerView);
		}

		public abstract LayoutParams GenerateDefaultLayoutParams();
		public virtual bool CanScrollHorizontally() => false;
		public virtual bool CanScrollVertically() => false;
		public virtual void OnAttachedToWindow(RecyclerView view) { }
		public virtual void OnDetachedFromWindow(RecyclerView view, Recycler recycler) { }
		public virtual void OnLayoutChildren(Recycler recycler, State state) { }
		public View? GetChildAt(int index) => Owner?.GetChildAt(index);
		public virtual View? FindViewByPosition(int position) => Owner?.FindViewHolderForAdapterPosition(position)?.ItemView;
		public int GetPosition(View view) => Owner?.GetChildAdapterPosition(view) ?? NoPosition;

		public virtual void ScrollToPosition(int position)
		{
			var from = FirstShown;
			// Deltas here count items, where the library's scroll offsets are pixels. With 10
			// items, a scroll from 2 to 15 clamps to 9, and a vertical list reports dy 7.
			FirstShown = Math.Clamp(position, 0, Math.Max(0, ItemCount - 1));
			if (from != FirstShown)
				Owner?.DispatchScrolled(CanScrollHorizontally() ? FirstShown - from : 0, CanScrollVertically() ? FirstShown - from : 0);
		}

		public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position) => ScrollToPosition(position);

		public virtual void OnItemsChanged(RecyclerView recyclerView) { }
		public virtual void OnItemsAdded(RecyclerView recyclerView, int positionStart, int itemCount) { }
		public virtual void OnItemsRemoved(RecyclerView recyclerView, int positionStart, int itemCount) { }
		public virtual void OnItemsUpdated(RecyclerView recyclerView, int positionStart, int itemCount) { }
		public virtual void OnItemsMoved(RecyclerView recyclerView, int from, int to, int itemCount) { }

		internal void Relayout()
		{
			FirstShown = Math.Clamp(FirstShown, 0, Math.Max(0, ItemCount - 1));
			OnLayoutChildren(new Recycler(), new State(ItemCount));
		}
	}

	public class LayoutParams : MarginLayoutParams
	{
		public LayoutParams(int width, int height) : base(width, height) { }
		public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
	}

	[Register("androidx/recyclerview/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
	public sealed class Recycler : Java.Lang.Object { }

	[Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
	public class State : Java.Lang.Object
	{
		public State() { }
		internal State(int itemCount) => ItemCount = itemCount;
		public int ItemCount { get; }
	}

	[Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
	public abstract class OnScrollListener : Java.Lang.Object
	{
		protected OnScrollListener() { }
		protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
		public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
	}

	// Decorations are kept; with nothing drawn, the list asks them for nothing.
	[Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
	public abstract class ItemDecoration : Java.Lang.Object
	{
		protected ItemDecoration() { }
		protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { }
		public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
		public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
	}

	[Register("androidx/recyclerview/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
	public abstract class ItemAnimator : Java.Lang.Object { }
}

[Register("androidx/recyclerview/widget/DefaultItemAnimator", DoNotGenerateAcw = true)]
public class DefaultItemAnimator : RecyclerView.ItemAnimator { }

[Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
public class LinearLayoutManager : RecyclerView.LayoutManager
{
	public const int Horizontal = 0;
	public const int Vertical = 1;

	public LinearLayoutManager(Context? context) : this(context, Vertical, false) { }
	public LinearLayoutManager(Context? context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
	protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public int Orientation { get; set; }
	public bool ReverseLayout { get; set; }
	public bool StackFromEnd { get; set; }

	public override RecyclerView.LayoutParams GenerateDefaultLayoutParams() => new(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
	public override bool CanScrollHorizontally() => Orientation == Horizontal;
	public override bool CanScrollVertically() => Orientation == Vertical;

	// Every item from the first shown position on counts as visible.
	public int FindFirstVisibleItemPosition() => ItemCount == 0 ? RecyclerView.NoPosition : FirstShown;
	public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();
	/// <summary>
	/// The last position always counts as visible, so with no items this gives -1 (NoPosition),
	/// while the library reports the last item on screen.
	/// </summary>
	public int FindLastVisibleItemPosition() => ItemCount - 1;
	public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
	/// <summary>
	/// The offset is ignored here, as are ReverseLayout and StackFromEnd, which change nothing.
	/// </summary>
	public void ScrollToPositionWithOffset(int position, int offset) => ScrollToPosition(position);
}

[Register("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
public class GridLayoutManager : LinearLayoutManager
{
	/// <summary>
	/// A span count below 1 is accepted here, while the library throws, and the count does not
	/// shape the layout.
	/// </summary>
	public GridLayoutManager(Context? context, int spanCount) : base(context) => SpanCount = spanCount;
	public GridLayoutManager(Context? context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) => SpanCount = spanCount;

	public int SpanCount { get; set; }
}

// Snapping needs a finger and frames; the helper only keeps the list it is attached to.
[Register("androidx/recyclerview/widget/SnapHelper", DoNotGenerateAcw = true)]
public abstract class SnapHelper : Java.Lang.Object
{
	public RecyclerView? AttachedTo { get; private set; }
	public virtual void AttachToRecyclerView(RecyclerView? recyclerView) => AttachedTo = recyclerView;
}

[Register("androidx/recyclerview/widget/LinearSnapHelper", DoNotGenerateAcw = true)]
public class LinearSnapHelper : SnapHelper { }

[Register("androidx/recyclerview/widget/PagerSnapHelper", DoNotGenerateAcw = true)]
public class PagerSnapHelper : SnapHelper { }

[Register("androidx/recyclerview/widget/ItemTouchUIUtil", "", "AndroidX.RecyclerView.Widget.IItemTouchUIUtilInvoker")]
public interface IItemTouchUIUtil : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnDraw(Canvas c, RecyclerView recyclerView, View view, float dX, float dY, int actionState, bool isCurrentlyActive);
	void OnDrawOver(Canvas c, RecyclerView recyclerView, View view, float dX, float dY, int actionState, bool isCurrentlyActive);
	void ClearView(View view);
}

// Swipes and drags on a list's items: Swipe/Move act as the finger would and call the callback.
[Register("androidx/recyclerview/widget/ItemTouchHelper", DoNotGenerateAcw = true)]
public class ItemTouchHelper : RecyclerView.ItemDecoration
{
	public const int Left = 4;
	public const int Right = 8;
	public const int Up = 1;
	public const int Down = 2;
	public const int Start = 16;
	public const int End = 32;
	public const int ActionStateIdle = 0;
	public const int ActionStateSwipe = 1;
	public const int ActionStateDrag = 2;

	readonly Callback callback;
	RecyclerView? recyclerView;

	public ItemTouchHelper(Callback callback) => this.callback = callback;

	public void AttachToRecyclerView(RecyclerView? recyclerView)
	{
		this.recyclerView?.RemoveItemDecoration(this);
		this.recyclerView = recyclerView;
		recyclerView?.AddItemDecoration(this);
	}

	public bool Swipe(int position, int direction)
	{
		var holder = recyclerView?.FindViewHolderForAdapterPosition(position);
		// A direction such as Start is compared bit for bit with the swipe flags, with none of the
		// library's mapping to Left or Right by layout direction.
		if (holder == null || (callback.SwipeDirsOf(recyclerView!, holder) & direction) == 0)
			return false;
		callback.OnSwiped(holder, direction);
		callback.ClearView(recyclerView!, holder);
		return true;
	}

	public bool Move(int from, int to)
	{
		var holder = recyclerView?.FindViewHolderForAdapterPosition(from);
		var target = recyclerView?.FindViewHolderForAdapterPosition(to);
		if (holder == null || target == null || !callback.OnMove(recyclerView!, holder, target))
			return false;
		callback.ClearView(recyclerView!, holder);
		return true;
	}

	[Register("androidx/recyclerview/widget/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
	public abstract class Callback : Java.Lang.Object
	{
		public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
		public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
		public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);
		public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) { }
		public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive) { }
		public virtual void OnChildDrawOver(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive) { }
		internal virtual int SwipeDirsOf(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => (GetMovementFlags(recyclerView, viewHolder) >> 8) & 0xFF;

		public static IItemTouchUIUtil DefaultUIUtil { get; } = new ItemTouchUIUtilImpl();
	}

	// Moves the swiped view by the finger's offset and puts it back when the swipe ends.
	sealed class ItemTouchUIUtilImpl : Java.Lang.Object, IItemTouchUIUtil
	{
		/// <summary>
		/// The library also raises the view's elevation while the item is active and resets it in
		/// ClearView, which this does not.
		/// </summary>
		public void OnDraw(Canvas c, RecyclerView recyclerView, View view, float dX, float dY, int actionState, bool isCurrentlyActive) { view.TranslationX = dX; view.TranslationY = dY; }
		public void OnDrawOver(Canvas c, RecyclerView recyclerView, View view, float dX, float dY, int actionState, bool isCurrentlyActive) { }
		public void ClearView(View view) { view.TranslationX = 0; view.TranslationY = 0; }
	}

	[Register("androidx/recyclerview/widget/ItemTouchHelper$SimpleCallback", DoNotGenerateAcw = true)]
	public abstract class SimpleCallback : Callback
	{
		readonly int dragDirs, swipeDirs;

		protected SimpleCallback(int dragDirs, int swipeDirs) { this.dragDirs = dragDirs; this.swipeDirs = swipeDirs; }

		public virtual int GetSwipeDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => swipeDirs;
		public virtual int GetDragDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => dragDirs;
		/// <summary>
		/// The library packs the idle flags (drag and swipe together) into the low byte, swipe into
		/// the second byte and drag into the third, but here the low byte holds drag alone. For
		/// example, drag Up|Down 3 and swipe Left|Right 12 give 3 | 12 &lt;&lt; 8 = 3075, and
		/// SwipeDirsOf reads (3075 &gt;&gt; 8) &amp; 0xFF = 12.
		/// </summary>
		public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => GetDragDirs(recyclerView, viewHolder) | (GetSwipeDirs(recyclerView, viewHolder) << 8);
		internal override int SwipeDirsOf(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => GetSwipeDirs(recyclerView, viewHolder);
	}
}
