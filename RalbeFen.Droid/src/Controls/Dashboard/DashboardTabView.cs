/*
 * Shows a view model's tabs as Material tabs and passes user tab selections back to that view
 * model. Assigning DataContext subscribes to the model's PropertyChanged and to TabSelected, then
 * rebuilds the tabs. Changes to Tabs or IsProgressVisible rebuild the tabs again. A SelectedIndex
 * change selects the tab at the model's selected position. Dispose detaches both handlers.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.Tabs;
using Java.Lang;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using MvvmCross.ViewModels;
using System;
using System.ComponentModel;
using System.Linq;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public class DashboardTabView : MoDashboardTabLayout
    {
        private TabsBaseViewModel _dataContext;

        public TabsBaseViewModel DataContext
        {
            get => _dataContext;
            set
            {
                // Null and the same instance are ignored, so repeated assignments never attach
                // handlers twice.
                if (value == null || ReferenceEquals(value, _dataContext))
                    return;

                if (_dataContext != null)
                {
                    _dataContext.PropertyChanged -= DataContextOnPropertyChanged;
                    TabSelected -= OnTabSelected;
                }

                _dataContext = value;

                InitializeControl();
                UpdateControl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataContext != null)
                    _dataContext.PropertyChanged -= DataContextOnPropertyChanged;
                TabSelected -= OnTabSelected;

                // The handlers are removed explicitly above because this assignment returns at
                // once for null.
                DataContext = null;
            }

            base.Dispose(disposing);
        }

        private void DataContextOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Tabs and IsProgressVisible both decide whether any tabs are shown, so either one
            // triggers a full rebuild.
            if (e.PropertyName == nameof(TabsBaseViewModel.Tabs) || e.PropertyName == nameof(TabsBaseViewModel.IsProgressVisible))
                UpdateControl();

            // The bounds check filters out -1, which IndexOf returns when SelectedTab is not in
            // Tabs.
            if (e.PropertyName == nameof(TabsBaseViewModel.SelectedIndex) && SelectedTabIndex >= 0 && SelectedTabIndex < TabCount)
                GetTabAt(SelectedTabIndex).Select();
        }

        public DashboardTabView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        private void InitializeControl()
        {
            _dataContext.PropertyChanged += DataContextOnPropertyChanged;
            TabSelected += OnTabSelected;
        }

        private void OnTabSelected(object sender, TabSelectedEventArgs e)
        {
            // Sends the zero-based position of the tapped tab to the view model's command.
            DataContext?.SelectTabCommand?.Execute(e.Tab.Position);
        }

        private void UpdateControl()
        {
            // Tabs are cleared first, so while progress is visible or Tabs is null the strip stays
            // empty.
            RemoveAllTabs();

            if (DataContext?.Tabs == null || DataContext.IsProgressVisible)
                return;

            CreateAndSetTabs(DataContext.Tabs.Select(model => model.Name.ToUpper()));

            SetTabModeAndGravity();
        }

        private void SetTabModeAndGravity()
        {
            // For example, two tabs on a non-HomePage dashboard get fixed, full-width tabs, while
            // four tabs or any HomePage get a scrollable, centred strip.
            if (TabCount > 3 || DataContext?.DashboardType == DashboardType.HomePage)
            {
                TabMode = TabLayout.ModeScrollable;
                TabGravity = TabLayout.GravityCenter;
            }
            else
            {
                TabMode = TabLayout.ModeFixed;
                TabGravity = TabLayout.GravityFill;
            }
        }

        /// <summary>
        /// Gives the position of the model's SelectedTab within Tabs, and 0 when either is missing.
        /// </summary>
        public override int SelectedTabIndex => DataContext?.Tabs != null && DataContext.SelectedTab != null ? DataContext.Tabs.IndexOf(DataContext.SelectedTab) : 0;
    }
}
