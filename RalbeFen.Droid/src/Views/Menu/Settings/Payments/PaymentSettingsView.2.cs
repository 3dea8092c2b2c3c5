/*
 * Shows a payment settings screen whose view model's first page appears as a single card-settings
 * fragment inside a ViewPager. OnCreate sets the layout, runs the toolbar and binding setup, then
 * wires the pager to a tab strip that ends up hidden. The fragment inflates its layout through
 * MvvmCross binding, so its view model drives what it shows.
 */
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Sql;
using RalbeFen.Core.ViewModel.Menu.Profile;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Droid.Adapters;
using Google.Android.Material.Tabs;
using AndroidX.Fragment.App;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using AndroidX.ViewPager.Widget;
using Java.Lang;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Activity(Label = "PaymentsSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentsSettingsView : BaseView<PaymentsSettingsViewModel>
    {
        private TabLayout _tabsLayout;
        private ViewPager _viewPager;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.v_payments_settings);
            InitToolbar();
            BindControls();
            // This must run after SetContentView, because FindViewById only finds views in the
            // layout that is already set.
            InitializeControls();
        }

        private void InitializeControls()
        {
            _tabsLayout = (TabLayout)FindViewById(Resource.Id.profile_menu_tabLayout);
            _viewPager = (ViewPager)FindViewById(Resource.Id.profile_menu_viewPager);

            TabsFragmentPagerAdapter viewPagerAdapter;

            // This expects Pages to have an entry at index 0 that is a CardSettingsViewModel. An
            // empty list or a different type throws here.
            var fragments = new AndroidX.Fragment.App.Fragment[] { new CardSettingsFragment() { ViewModel = (CardSettingsViewModel)this.ViewModel.Pages[0] } };
            var title = ((CardSettingsFragment)fragments[0]).ViewModel.Title;

            var titleFragments = CharSequence.ArrayFromStringArray(new string[] { title });

            var tab = _tabsLayout.NewTab();
            tab.SetText(title);
            _tabsLayout.AddTab(tab);

            viewPagerAdapter = new TabsFragmentPagerAdapter(SupportFragmentManager, fragments, titleFragments);
            _viewPager.Adapter = viewPagerAdapter;
            // SetupWithViewPager rebuilds the tabs from the adapter's page titles, so the adapter
            // is assigned first.
            _tabsLayout.SetupWithViewPager(_viewPager);
            // The strip stays attached but hidden, so the user sees only the pager's single page.
            _tabsLayout.Visibility = ViewStates.Gone;
        }
    }

    [Register("CardSettingsFragment")]
    public class CardSettingsFragment : MvvmCross.Platforms.Android.Views.Fragments.MvxFragment<CardSettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The binding context has to exist before BindingInflate so the layout's bindings
            // resolve against ViewModel.
            this.EnsureBindingContextIsSet();
            var view = this.BindingInflate(Resource.Layout.v_square_item, null);
            return view;
        }
    }
}
