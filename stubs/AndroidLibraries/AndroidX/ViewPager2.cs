// Stands in for AndroidX ViewPager2 (Xamarin.AndroidX.ViewPager2): a pager over a
// RecyclerView.Adapter, holding every page, the current one selected. Nothing is drawn or swiped;
// SetCurrentItem selects a page and tells the callbacks.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace AndroidX.ViewPager2.Widget;

[Register("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw = true)]
public sealed class ViewPager2 : ViewGroup
{
	public const int OrientationHorizontal = 0;
	public const int OrientationVertical = 1;

	readonly AndroidX.RecyclerView.Widget.RecyclerView pages;
	readonly List<OnPageChangeCallback> callbacks = new();
	int currentItem;

	public ViewPager2(Context context) : this(context, null) { }
	public ViewPager2(Context context, IAttributeSet? attrs) : base(context, attrs)
	{
		pages = new AndroidX.RecyclerView.Widget.RecyclerView(context) { Id = AndroidX.Fragment.App.FragmentManager.NewViewId() };
		pages.SetLayoutManager(new LinearLayoutManager(context, LinearLayoutManager.Horizontal, false));
		AddView(pages);
	}

	public bool UserInputEnabled { get; set; } = true;
	public int OffscreenPageLimit { get; set; } = -1;
	public int Orientation { get => ((LinearLayoutManager) pages.GetLayoutManager()!).Orientation; set => ((LinearLayoutManager) pages.GetLayoutManager()!).Orientation = value; }

	public AndroidX.RecyclerView.Widget.RecyclerView.Adapter? Adapter
	{
		get => pages.GetAdapter();
		set {
			pages.SetAdapter(value);
			currentItem = 0;
		}
	}

	public int CurrentItem { get => currentItem; set => SetCurrentItem(value, true); }

	/// <summary>
	/// smoothScroll is ignored: the list jumps with ScrollToPosition, and the callbacks get only
	/// OnPageSelected, never OnPageScrolled or scroll state changes as in AndroidX.
	/// </summary>
	public void SetCurrentItem(int item, bool smoothScroll)
	{
		var count = Adapter?.ItemCount ?? 0;
		if (count == 0)
			return;
		item = Math.Clamp(item, 0, count - 1);
		if (item == currentItem)
			return;
		currentItem = item;
		pages.ScrollToPosition(item);
		foreach (var c in callbacks.ToList())
			c.OnPageSelected(item);
	}

	public void RegisterOnPageChangeCallback(OnPageChangeCallback callback) => callbacks.Add(callback);
	public void UnregisterOnPageChangeCallback(OnPageChangeCallback callback) => callbacks.Remove(callback);

	[Register("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", DoNotGenerateAcw = true)]
	public abstract class OnPageChangeCallback : Java.Lang.Object
	{
		public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
		public virtual void OnPageSelected(int position) { }
		public virtual void OnPageScrollStateChanged(int state) { }
	}
}
