/*
 * Payment settings activity with one tab per page of the view model. Each page view model is
 * mapped by type to a fragment, and the fragments feed both a ViewPager2 adapter and the tab
 * layout. Tab selections are written back to the view model's SelectedIndex. The TabSelected
 * handler is attached in InitializeControls and detached in OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Droid.Adapters;
using MvvmCross.Binding.BindingContext;
using RalbeFen.Droid.Controls.Tab;
using RalbeFen.Droid.Controls.Toolbar;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Activity(Label = "PaymentSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentSettingsView : BaseView<PaymentSettingsViewModel>
    {
        MoTabLayout _tabsLayout;
        ViewPager2 _viewPager;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_payment_settings);
            InitToolbar();
            BindControls();

            InitializeControls();
        }

        protected override void OnDestroy()
        {
            // Detaching stops the tab layout from keeping this activity's handler after
            // destruction. The field stays null if InitializeControls never ran.
            if (_tabsLayout != null)
            {
                _tabsLayout.TabSelected -= OnTabSelected;
            }

            base.OnDestroy();
        }

        private void InitializeControls()
        {
            _tabsLayout = (MoTabLayout)FindViewById(Resource.Id.tabs_layout);
            _viewPager = (ViewPager2)FindViewById(Resource.Id.view_pager);
            // The order of ViewModel.Pages sets the tab order. A page type without a case in
            // CreateFragmentForViewModel throws ArgumentException here, before any tab exists.
            List<MvxFragment> fragments = ViewModel.Pages.Select(GetFragmentForViewModel).ToList();

            _viewPager.Adapter = new TabsFragmentPagerAdapter(SupportFragmentManager, Lifecycle, fragments);
            _tabsLayout.SetupWithViewPager(_viewPager, fragments);

            _tabsLayout.TabSelected += OnTabSelected;
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs eventArgs)
        {
            // Tab positions are zero-based, so selecting the second tab sets SelectedIndex to 1.
            ViewModel.SelectedIndex = eventArgs.Tab.Position;
        }

#nullable enable
        /// <summary>
        /// Creates the fragment for the page type and assigns it that same page view model
        /// instance, so fragment and tab share one view model.
        /// </summary>
        private static MvxFragment GetFragmentForViewModel(BaseViewModel baseViewModel)
        {
            var fragment = CreateFragmentForViewModel(baseViewModel);
            fragment.ViewModel = baseViewModel;
            return fragment;
        }
#nullable restore

        private static MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel)
        {
            MvxFragment fragment;

            // Matches on runtime type: PaymentMethodSettingsViewModel gives
            // PaymentMethodSettingsView, and PaymentInvoiceSettingsViewModel gives
            // PaymentInvoiceSettingsView.
            switch (baseViewModel)
            {
                case PaymentMethodSettingsViewModel _:
                {
                    fragment = new PaymentMethodSettingsView();
                    break;
                }
                case PaymentInvoiceSettingsViewModel _:
                {
                    fragment = new PaymentInvoiceSettingsView();
                    break;
                }
                default:
                    throw new ArgumentException("Can not find fragment view for unhandled ViewModel type");
            }

            return fragment;
        }
    }
}
