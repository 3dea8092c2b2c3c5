// Stands in for Google Material (Xamarin.Google.Android.Material): tab layout and the mediator
// tying it to a ViewPager2. The layout keeps its tabs and the selected one; selecting a tab
// raises the selection events as on a device. Nothing is drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;

namespace Google.Android.Material.Tabs;

[Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
public class TabLayout : FrameLayout
{
	public const int ModeScrollable = 0;
	public const int ModeFixed = 1;
	public const int ModeAuto = 2;
	public const int GravityFill = 0;
	public const int GravityCenter = 1;
	public const int GravityStart = 2;

	readonly List<Tab> tabs = new();
	readonly List<IOnTabSelectedListener> listeners = new();
	Tab? selected;
	readonly LinearLayout strip;

	public TabLayout(Context context) : this(context, null) { }
	public TabLayout(Context context, IAttributeSet? attrs) : base(context, attrs) => AddView(strip = new LinearLayout(context));
	protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => strip = null!;

	public int TabMode { get; set; } = ModeFixed;
	public int TabGravity { get; set; } = GravityFill;
	public int TabCount => tabs.Count;
	public int SelectedTabPosition => selected?.Position ?? -1;

	public event EventHandler<TabSelectedEventArgs>? TabSelected;
	public event EventHandler<TabUnselectedEventArgs>? TabUnselected;
	public event EventHandler<TabReselectedEventArgs>? TabReselected;

	public Tab NewTab() => new(this);
	public Tab? GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

	// The first tab added is selected, as on a device.
	public virtual void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);
	public void AddTab(Tab tab, bool setSelected) => AddTab(tab, tabs.Count, setSelected);
	public void AddTab(Tab tab, int position) => AddTab(tab, position, tabs.Count == 0);
	public void AddTab(Tab tab, int position, bool setSelected)
	{
		if (tab.Parent != this)
			throw new Java.Lang.IllegalArgumentException("Tab belongs to a different TabLayout.");
		tabs.Insert(position, tab);
		strip.AddView(tab.View, position);
		Renumber();
		if (setSelected)
			SelectTab(tab);
	}

	public void RemoveTabAt(int position)
	{
		var tab = tabs[position];
		// The removed tab keeps its old Position here, while Material resets a removed tab's
		// position to -1.
		tabs.RemoveAt(position);
		strip.RemoveView(tab.View);
		Renumber();
		if (selected == tab)
			SelectTab(tabs.Count > 0 ? tabs[Math.Max(0, position - 1)] : null);
	}

	public void RemoveAllTabs()
	{
		// The cleared tabs keep their Position here, while Material resets each of them to -1.
		tabs.Clear();
		strip.RemoveAllViews();
		selected = null;
	}

	public void SelectTab(Tab? tab) => SelectTab(tab, true);
	public void SelectTab(Tab? tab, bool updateIndicator)
	{
		var old = selected;
		if (old == tab) {
			if (old != null) {
				foreach (var l in listeners.ToList())
					l.OnTabReselected(old);
				TabReselected?.Invoke(this, new TabReselectedEventArgs(old));
			}
			return;
		}
		selected = tab;
		if (old != null) {
			// Listeners are told in the order they were added, while Material's TabLayout calls
			// the most recently added one first.
			foreach (var l in listeners.ToList())
				l.OnTabUnselected(old);
			TabUnselected?.Invoke(this, new TabUnselectedEventArgs(old));
		}
		if (tab != null) {
			foreach (var l in listeners.ToList())
				l.OnTabSelected(tab);
			TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
		}
	}

	/// <summary>
	/// A listener that is already in the list is added again and is then told of each event twice,
	/// while Material's TabLayout keeps each listener only once.
	/// </summary>
	public void AddOnTabSelectedListener(IOnTabSelectedListener listener) => listeners.Add(listener);
	public void RemoveOnTabSelectedListener(IOnTabSelectedListener listener) => listeners.Remove(listener);

	// One tab per page, titled from the adapter; selecting a tab turns the pager and the other way.
	public void SetupWithViewPager(ViewPager? viewPager)
	{
		if (pager != null) {
			TabSelected -= OnTabSelectedForPager;
			pager.PageSelected -= OnPageSelected;
		}
		pager = viewPager;
		RemoveAllTabs();
		if (viewPager?.Adapter is not { } adapter)
			return;
		for (var i = 0; i < adapter.Count; i++)
			AddTab(NewTab().SetText(adapter.GetPageTitleFormatted(i)), false);
		if (TabCount > 0)
			SelectTab(GetTabAt(viewPager.CurrentItem));
		// The tabs come only from the adapter's count at this moment, and later page changes are
		// not followed, while Material rebuilds the tabs when the adapter reports a data change.
		TabSelected += OnTabSelectedForPager;
		viewPager.PageSelected += OnPageSelected;
	}

	ViewPager? pager;
	void OnTabSelectedForPager(object? sender, TabSelectedEventArgs e) => pager!.CurrentItem = e.Tab.Position;
	void OnPageSelected(object? sender, ViewPager.PageSelectedEventArgs e) { if (SelectedTabPosition != e.Position) SelectTab(GetTabAt(e.Position)); }

	void Renumber()
	{
		for (var i = 0; i < tabs.Count; i++)
			tabs[i].Position = i;
	}

	public sealed class Tab : Java.Lang.Object
	{
		internal Tab(TabLayout parent)
		{
			Parent = parent;
			View = new TabView(parent.Context!, this);
		}

		internal TabLayout? Parent { get; }
		public TabView View { get; }
		public int Position { get; internal set; } = -1;
		public Java.Lang.ICharSequence? TextFormatted { get; private set; }
		public string? Text => TextFormatted?.ToString();
		public int Icon { get; private set; }
		public Java.Lang.Object? Tag { get; set; }
		public bool IsSelected => Parent?.SelectedTabPosition == Position && Position >= 0;

		public Tab SetText(Java.Lang.ICharSequence? text) { TextFormatted = text; return this; }
		public Tab SetText(string? text) => SetText(text == null ? null : new Java.Lang.String(text));
		public Tab SetIcon(int resId) { Icon = resId; return this; }
		public void Select() => Parent?.SelectTab(this);
	}

	public sealed class TabView : LinearLayout
	{
		internal TabView(Context context, Tab tab) : base(context) => Tab = tab;
		public Tab Tab { get; }
	}

	[Register("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", "", "Google.Android.Material.Tabs.TabLayout/IOnTabSelectedListenerInvoker")]
	public interface IOnTabSelectedListener : IJavaObject, Java.Interop.IJavaPeerable
	{
		void OnTabReselected(Tab tab);
		void OnTabSelected(Tab tab);
		void OnTabUnselected(Tab tab);
	}

	public class TabSelectedEventArgs : EventArgs
	{
		public TabSelectedEventArgs(Tab tab) => Tab = tab;
		public Tab Tab { get; }
	}

	public class TabUnselectedEventArgs : EventArgs
	{
		public TabUnselectedEventArgs(Tab tab) => Tab = tab;
		public Tab Tab { get; }
	}

	public class TabReselectedEventArgs : EventArgs
	{
		public TabReselectedEventArgs(Tab tab) => Tab = tab;
		public Tab Tab { get; }
	}
}

// Makes one tab per page of the pager, configured by the strategy, and keeps tab and page in step.
[Register("com/google/android/material/tabs/TabLayoutMediator", DoNotGenerateAcw = true)]
public sealed class TabLayoutMediator : Java.Lang.Object
{
	readonly TabLayout tabLayout;
	readonly ViewPager2 viewPager;
	readonly ITabConfigurationStrategy strategy;
	PageCallback? callback;

	public TabLayoutMediator(TabLayout tabLayout, ViewPager2 viewPager, ITabConfigurationStrategy tabConfigurationStrategy)
	{
		this.tabLayout = tabLayout;
		this.viewPager = viewPager;
		strategy = tabConfigurationStrategy;
	}

	public bool IsAttached => callback != null;

	public void Attach()
	{
		if (callback != null)
			throw new Java.Lang.IllegalStateException("TabLayoutMediator is already attached");
		if (viewPager.Adapter == null)
			throw new Java.Lang.IllegalStateException("TabLayoutMediator attached before ViewPager2 has an adapter");
		tabLayout.RemoveAllTabs();
		for (var i = 0; i < viewPager.Adapter.ItemCount; i++) {
			var tab = tabLayout.NewTab();
			strategy.OnConfigureTab(tab, i);
			tabLayout.AddTab(tab, false);
		}
		if (tabLayout.TabCount > 0)
			tabLayout.SelectTab(tabLayout.GetTabAt(Math.Min(viewPager.CurrentItem, tabLayout.TabCount - 1)));
		// The adapter's data is not observed, so the tabs stay as built above, while Material's
		// mediator by default rebuilds them when the adapter reports a change.
		viewPager.RegisterOnPageChangeCallback(callback = new PageCallback(tabLayout));
		tabLayout.TabSelected += OnTabSelected;
	}

	public void Detach()
	{
		if (callback == null)
			return;
		viewPager.UnregisterOnPageChangeCallback(callback);
		tabLayout.TabSelected -= OnTabSelected;
		callback = null;
	}

	void OnTabSelected(object? sender, TabLayout.TabSelectedEventArgs e) => viewPager.SetCurrentItem(e.Tab.Position, true);

	sealed class PageCallback : ViewPager2.OnPageChangeCallback
	{
		readonly TabLayout tabLayout;
		public PageCallback(TabLayout tabLayout) => this.tabLayout = tabLayout;
		public override void OnPageSelected(int position)
		{
			if (tabLayout.SelectedTabPosition != position)
				tabLayout.SelectTab(tabLayout.GetTabAt(position));
		}
	}

	[Register("com/google/android/material/tabs/TabLayoutMediator$TabConfigurationStrategy", "", "Google.Android.Material.Tabs.TabLayoutMediator/ITabConfigurationStrategyInvoker")]
	public interface ITabConfigurationStrategy : IJavaObject, Java.Interop.IJavaPeerable
	{
		void OnConfigureTab(TabLayout.Tab tab, int position);
	}
}
