/*
 * Wraps a Material TabLayout inflated from a layout and forwards tab operations and the
 * TabSelected event to it. SetupWithViewPager binds the tabs to a ViewPager2 through
 * TabLayoutMediator, with TabConfig supplying titles given directly or read from each fragment's
 * view model Title, and then picks fixed or scrollable mode by tab count. When IsWithBackground is
 * on, each layout pass splits the width evenly across the tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Controls.Tab
{
    public class MoTabLayout : LinearLayout
    {
        readonly TabLayout _tabsLayout;

        bool _isWithBackground;

        public bool IsWithBackground
        {
            get => _isWithBackground;
            set
            {
                if (value == _isWithBackground)
                {
                    return;
                }

                _isWithBackground = value;
                // Setting the flag to false does not remove a background already applied.
                if (_isWithBackground)
                {
                    SetBackgroundResource(Resource.Drawable.profile_tabs_background);
                }
            }
        }

        public int TabCount => _tabsLayout.TabCount;

        public int SelectedTabPosition => _tabsLayout.SelectedTabPosition;
        
        public MoTabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inflate(context, Resource.Layout.vw_mo_tab, this);
            _tabsLayout = (TabLayout)FindViewById(Resource.Id.tabs);
        }

        public void AddTab(TabLayout.Tab tab)
        {
            _tabsLayout.AddTab(tab);
        }

        public TabLayout.Tab NewTab()
        {
            return _tabsLayout.NewTab();
        }

        public void SetupWithViewPager(ViewPager2 viewPager, Java.Lang.ICharSequence[] titles)
        {
            // Swiping between pages is turned off, so pages change only through the tabs or code.
            viewPager.UserInputEnabled = false;
            new TabLayoutMediator(_tabsLayout, viewPager, new TabConfig(titles)).Attach();
            // Runs after Attach so the count includes the tabs the mediator created.
            SetTabModeAndGravity();
        }

        public void SetupWithViewPager(ViewPager2 viewPager, IEnumerable<MvxFragment> fragments)
        {
            // Fragments whose view model is not a BaseViewModel, or whose Title is null, get an
            // empty title.
            var fragmentTitles = fragments.Select(TryToResolveFragmentViewModelTitle).ToArray();

            var titles = Android.Runtime.CharSequence.ArrayFromStringArray(fragmentTitles);

            SetupWithViewPager(viewPager, titles);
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

        public void SetTabModeAndGravity()
        {
            // Three or more tabs scroll and center; one or two fill the width and also get the
            // tabs background, whatever IsWithBackground says.
            if (_tabsLayout.TabCount >= 3)
            {
                _tabsLayout.TabMode = TabLayout.ModeScrollable;
                _tabsLayout.TabGravity = TabLayout.GravityCenter;
            }
            else
            {
                _tabsLayout.TabMode = TabLayout.ModeFixed;
                _tabsLayout.TabGravity = TabLayout.GravityFill;
                SetBackgroundResource(Resource.Drawable.profile_tabs_background);
            }
        }

        public event EventHandler<TabLayout.TabSelectedEventArgs> TabSelected
        {
            add => _tabsLayout.TabSelected += value;
            remove => _tabsLayout.TabSelected -= value;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Fixed 40dp height and 4dp padding are reapplied on every attach; the null-forgiving
            // operator assumes layout parameters already exist.
            LayoutParameters!.Height = Context.DpToPixels(40);
            var paddingInPx = Context.DpToPixels(4);
            SetPadding(paddingInPx, paddingInPx, paddingInPx, paddingInPx);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            // Tab widths are recomputed on each layout because they depend on the current Width.
            SetTabsWidth();
        }

        static string TryToResolveFragmentViewModelTitle(MvvmCross.Views.IMvxView mvxView)
        {
            return (mvxView.ViewModel as BaseViewModel)?.Title ?? string.Empty;
        }

        void SetTabsWidth()
        {
            if (!IsWithBackground)
            {
                return;
            }

            for (int i = 0; i < TabCount; i++)
            {
                var tabAt = _tabsLayout.GetTabAt(i);
                if (tabAt is not null)
                {
                    tabAt.View.LayoutParameters = new TableLayout.LayoutParams();
                    // Example: Width 1000 px, 2 tabs and 4dp equal to 12 px gives each tab 488 px.
                    tabAt.View.LayoutParameters.Width = Width / TabCount - Context.DpToPixels(4);
                    tabAt.View.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
                }
            }
        }
    }

    public class TabConfig : Java.Lang.Object, TabLayoutMediator.ITabConfigurationStrategy
    {
        readonly Java.Lang.ICharSequence[] _titles;

        public TabConfig(Java.Lang.ICharSequence[] titles)
        {
            _titles = titles;
        }

        public void OnConfigureTab(TabLayout.Tab tab, int position)
        {
            // The mediator asks once per page, so titles must have at least as many entries as the
            // pager has pages.
            tab.SetText(_titles[position]);
        }
    }
}
