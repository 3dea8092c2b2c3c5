/*
 * Wraps a Material TabLayout inflated from tab_layout and forwards tab operations and the
 * TabSelected event to it. After SetupWithViewPager the tab mode and gravity are picked from the
 * tab count. When the view is attached, its height and padding are set in dp converted to pixels.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Droid.Utils.Extensions;
using static Google.Android.Material.Tabs.TabLayout;

namespace RalbeFen.Droid.Controls
{
    public class MoTabLayout : LinearLayout
    {
        private readonly TabLayout _tabsLayout;

        public MoTabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inflate(context, Resource.Layout.tab_layout, this);

            _tabsLayout = (TabLayout)FindViewById(Resource.Id.tabsLayout);
        }

        /// <summary>
        /// Handlers are attached to the inner TabLayout directly, so they stay with it rather than
        /// with this wrapper.
        /// </summary>
        public event EventHandler<TabSelectedEventArgs> TabSelected // ReSharper disable once WrongIndentSize
        {
            add => _tabsLayout.TabSelected += value;
            remove => _tabsLayout.TabSelected -= value;
        }

        public int TabCount => _tabsLayout.TabCount;

        public int SelectedTabPosition => _tabsLayout.SelectedTabPosition;

        public void AddTab(TabLayout.Tab tab)
        {
            _tabsLayout.AddTab(tab);
        }

        public TabLayout.Tab NewTab()
        {
            return _tabsLayout.NewTab();
        }

        public void SetupWithViewPager(ViewPager viewPager)
        {
            _tabsLayout.SetupWithViewPager(viewPager);
            // The mode has to be picked after setup, because SetupWithViewPager creates the tabs
            // from the pager adapter and only then is TabCount meaningful.
            SetTabModeAndGravity();
        }

        public TabLayout.Tab GetTabAt(int index)
        {
            return _tabsLayout.GetTabAt(index);
        }

        public void SelectTab(TabLayout.Tab tab)
        {
            _tabsLayout.SelectTab(tab);
        }

        public void RemoveAllTabs()
        {
            _tabsLayout.RemoveAllTabs();
        }

        /// <summary>
        /// With three or more tabs they scroll and are centered. With one or two tabs they share
        /// the width and get the scrollable background; for example, two tabs give fixed and fill.
        /// </summary>
        public void SetTabModeAndGravity()
        {
            if (_tabsLayout.TabCount >= 3)
            {
                _tabsLayout.TabMode = TabLayout.ModeScrollable;
                _tabsLayout.TabGravity = TabLayout.GravityCenter;
            }
            else
            {
                _tabsLayout.TabMode = TabLayout.ModeFixed;
                _tabsLayout.TabGravity = TabLayout.GravityFill;
                SetBackgroundResource(Resource.Drawable.scrollable_tab_layout_background);
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // LayoutParameters is assigned by the parent before attach, so its height can be
            // changed here, before layout.
            LayoutParameters.Height = Context.DpToPixels(40);
            var fourDp = Context.DpToPixels(4);
            SetPadding(fourDp, fourDp, fourDp, fourDp);
        }
    }
}
