/*
 * A tab strip that gives each tab a background chosen by its position: first, middle, last, or a
 * single-tab shape when there is only one. CreateAndSetTabs replaces all tabs from a list of names
 * and sets their backgrounds once. If no tab is selected afterwards, it selects the index the
 * subclass supplies. Each layout pass selects the current tab again.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Google.Android.Material.Tabs;

namespace RalbeFen.Droid.Controls;

public abstract class MoDashboardTabLayout : TabLayout
{
    /// <summary>
    /// Each of these four ids comes from a layout attribute and falls back to a fixed resource id
    /// when the attribute is absent.
    /// </summary>
    private readonly int _firstTabBackgroundResId;
    private readonly int _lastTabBackgroundResId;
    private readonly int _middleTabBackgroundResId;
    private readonly int _singleTabBackgroundResId;

    public MoDashboardTabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoDashboardTabLayout);

        _firstTabBackgroundResId = typedArray.GetResourceId(
            Resource.Styleable.MoDashboardTabLayout_firstTabBackground,
            2131231353);

        _lastTabBackgroundResId = typedArray.GetResourceId(
            Resource.Styleable.MoDashboardTabLayout_lastTabBackground,
            2131231355);

        _middleTabBackgroundResId = typedArray.GetResourceId(
            Resource.Styleable.MoDashboardTabLayout_middleTabBackground,
            2131231356);

        _singleTabBackgroundResId = typedArray.GetResourceId(
            Resource.Styleable.MoDashboardTabLayout_singleTabBackground,
            2131231354);

        typedArray.Recycle();
    }

    /// <summary>
    /// Subclasses supply the tab selected after CreateAndSetTabs when nothing is selected. It must
    /// be a valid tab position.
    /// </summary>
    public abstract int SelectedTabIndex { get; }

    /// <summary>
    /// Adding a tab changes which tab is last, so every added tab triggers a restyle.
    /// </summary>
    public override void AddTab(Tab? tab)
    {
        base.AddTab(tab);
        AdjustBackgroundResources();
    }

    public void CreateAndSetTabs(IEnumerable<string> tabNames)
    {
        if (TabCount != 0)
            RemoveAllTabs();

        var tabs = tabNames
            .Select(name =>
                {
                    var tab = NewTab();
                    tab.SetText(name);

                    return tab;
                })
            .ToList();

        foreach (var tab in tabs)
            AddTab(tab, false);

        AdjustBackgroundResources();

        // Example: with three names and a SelectedTabIndex of 1, the position is -1 after the
        // loop, so the second tab is selected.
        if (SelectedTabPosition < 0 && TabCount != 0)
            GetTabAt(SelectedTabIndex).Select();
    }

    protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
    {
        base.OnLayout(changed, left, top, right, bottom);

        ScrollToCurrentSelectedTab();
    }

    private void AdjustBackgroundResources()
    {
        var tabs = GetTabs();

        if (!tabs.Any())
            return;

        // A lone tab gets the single shape. With four tabs, tab 0 gets first, tab 3 gets last, and
        // tabs 1 and 2 get middle.
        if (tabs.Count == 1)
        {
            tabs.First().View.SetBackgroundResource(_singleTabBackgroundResId);
            return;
        }

        tabs.First().View.SetBackgroundResource(_firstTabBackgroundResId);
        tabs.Last().View.SetBackgroundResource(_lastTabBackgroundResId);

        foreach (var middleTab in tabs.Skip(1).SkipLast(1)) middleTab.View.SetBackgroundResource(_middleTabBackgroundResId);
    }

    private void ScrollToCurrentSelectedTab()
    {
        // The position is -1 when nothing is selected, so there is no tab to select again.
        if (SelectedTabPosition < 0)
            return;

        // Selecting the already selected tab makes TabLayout move its strip back to that tab after
        // layout.
        GetTabAt(SelectedTabPosition).Select();
    }

    private IList<Tab> GetTabs()
    {
        // Builds a list of the current tabs in position order.
        return Enumerable.Range(0, TabCount).Select(GetTabAt).ToList();
    }
}
