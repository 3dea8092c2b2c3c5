// Stands in for AndroidX ViewPager (Xamarin.AndroidX.ViewPager): a pager holding every page its
// adapter gives, the current one selected. Nothing is drawn or swiped; setting CurrentItem
// selects a page and tells the listeners.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget;

[Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
public class ViewPager : ViewGroup
{
	readonly List<IOnPageChangeListener> listeners = new();
	readonly List<Java.Lang.Object> pages = new();
	PagerAdapter? adapter;
	int currentItem;

	public ViewPager(Context context) : base(context) { }
	public ViewPager(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public event EventHandler<PageSelectedEventArgs>? PageSelected;

	/// <summary>
	/// OffscreenPageLimit is stored but never read here: every page stays made, while AndroidX
	/// keeps only this many pages on each side of the current one.
	/// </summary>
	public int OffscreenPageLimit { get; set; } = 1;

	public PagerAdapter? Adapter
	{
		get => adapter;
		set {
			if (adapter != null) {
				DestroyPages();
				adapter.Pager = null;
			}
			adapter = value;
			currentItem = 0;
			if (adapter != null) {
				adapter.Pager = this;
				Populate();
			}
		}
	}

	public int CurrentItem { get => currentItem; set => SetCurrentItem(value, true); }

	/// <summary>
	/// smoothScroll is ignored and only OnPageSelected is called; AndroidX also reports
	/// OnPageScrolled and scroll state changes.
	/// </summary>
	public void SetCurrentItem(int item, bool smoothScroll)
	{
		if (adapter == null || adapter.Count == 0)
			return;
		item = Math.Clamp(item, 0, adapter.Count - 1);
		if (item == currentItem)
			return;
		currentItem = item;
		adapter.SetPrimaryItem(this, item, pages[item]);
		foreach (var l in listeners.ToList())
			l.OnPageSelected(item);
		PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
	}

	public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);
	public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);
	public void ClearOnPageChangeListeners() => listeners.Clear();

	// All pages are made at once, in order.
	internal void Populate()
	{
		DestroyPages();
		adapter!.StartUpdate(this);
		for (var i = 0; i < adapter.Count; i++)
			pages.Add(adapter.InstantiateItem(this, i));
		if (pages.Count > 0) {
			currentItem = Math.Clamp(currentItem, 0, pages.Count - 1);
			adapter.SetPrimaryItem(this, currentItem, pages[currentItem]);
		}
		adapter.FinishUpdate(this);
	}

	void DestroyPages()
	{
		for (var i = pages.Count - 1; i >= 0; i--)
			adapter!.DestroyItem(this, i, pages[i]);
		pages.Clear();
	}

	[Register("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
	public interface IOnPageChangeListener : IJavaObject, Java.Interop.IJavaPeerable
	{
		void OnPageScrollStateChanged(int state);
		void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
		void OnPageSelected(int position);
	}

	public class PageSelectedEventArgs : EventArgs
	{
		public PageSelectedEventArgs(int position) => Position = position;
		public int Position { get; }
	}
}

[Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
public abstract class PagerAdapter : Java.Lang.Object
{
	public const int PositionUnchanged = -1;
	public const int PositionNone = -2;

	protected PagerAdapter() { }
	protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	internal ViewPager? Pager { get; set; }

	public abstract int Count { get; }
	public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
	public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
	public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("Required method destroyItem was not overridden");
	public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
	public virtual void StartUpdate(ViewGroup container) { }
	public virtual void FinishUpdate(ViewGroup container) { }
	public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
	public virtual Java.Lang.ICharSequence? GetPageTitleFormatted(int position) => null;
	public string? GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();

	/// <summary>
	/// Every page is destroyed and made again and GetItemPosition is never asked, while AndroidX
	/// asks GetItemPosition to decide which pages to keep, move or drop.
	/// </summary>
	public virtual void NotifyDataSetChanged() => Pager?.Populate();
}
