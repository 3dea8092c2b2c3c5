/*
 * Checks Android-side pieces of the app one at a time. It covers the MvvmCross value converters,
 * the item template selectors, the PlatformConnectivity network listener, the MoActionSheetDialog
 * cancel handling and back navigation between inner fragments. The converter and selector checks
 * build their objects directly. The connectivity check first registers a ConnectivityManager in
 * the Context, and the dialog and navigation checks run inside a PhoneWithApp.
 */
using System.Globalization;
using Android.Content;
using Android.Net;
using Android.Views;
using Microsoft.Maui.Networking;
using MvvmCross.Commands;
using MvvmCross.Converters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Droid;
using RalbeFen.Droid.Controls.Dialog;
using RalbeFen.Droid.Controls.ThreeStatesRadioView;
using RalbeFen.Droid.Implementation;
using RalbeFen.Droid.TemplateSelectors;
using RalbeFen.Droid.Utils.Converters;
using RalbeFen.Droid.Utils.Converters.Recharges;
using RalbeFen.Droid.Utils.Converters.StateEnumConverters;
using Xunit;

namespace RalbeFen.Tests;

public class DroidRulesTests
{
    /// <summary>
    /// Target type object and the invariant culture keep converter results independent of the
    /// machine's culture; parameter defaults to null when a converter needs none.
    /// </summary>
    private static object Convert(IMvxValueConverter converter, object value, object parameter = null) =>
        converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void ValueConverters_TurnViewModelValuesIntoWhatTheViewShows()
    {
        // Every character is followed by a space, including the last one, so "ABC" becomes "A B C
        // ".
        Assert.Equal("A B C ", Convert(new StretchedStringConverter(), "ABC"));

        var columns = new RechargeOptionsEnumerableToGridColumnsCountConverter();
        // Column counts by item count: 4 items give 2 columns, 5 give 3 and 7 give 4.
        Assert.Equal(2, Convert(columns, new[] { 1, 2, 3, 4 }));
        Assert.Equal(3, Convert(columns, new[] { 1, 2, 3, 4, 5 }));
        Assert.Equal(4, Convert(columns, new[] { 1, 2, 3, 4, 5, 6, 7 }));

        var visibility = new EnumerableCountToVisibilityConverter();
        // With parameter "3", a two-item list is Gone; a one-item list with no parameter is
        // Visible; a null source is Gone.
        Assert.Equal(ViewStates.Gone, Convert(visibility, new[] { 1, 2 }, "3"));
        Assert.Equal(ViewStates.Visible, Convert(visibility, new[] { 1 }));
        Assert.Equal(ViewStates.Gone, Convert(visibility, null));

        var state = new RegexStateToStateEnumConverter();
        // Each RegexState maps to the StateEnum member of the same name.
        Assert.Equal(StateEnum.Success, Convert(state, RegexState.Success));
        Assert.Equal(StateEnum.Failed, Convert(state, RegexState.Failed));
    }

    [Fact]
    public void TemplateSelectors_PickTheItemLayoutForEachViewModelItem()
    {
        var menu = new MenuItemTemplateSelector();
        // For a MenuItem the view type is passed through GetItemLayoutId to get its layout, while
        // for a QuickMenuItem the view type is itself the layout id.
        Assert.Equal(Resource.Layout.Item_MenuItem_Layout, menu.GetItemLayoutId(menu.GetItemViewType(new MenuItem())));
        Assert.Equal(Resource.Layout.Item_QuickDashboardMenuItem, menu.GetItemViewType(new QuickMenuItem()));

        var dashboard = new DashboardItemTemplateSelector();
        var refresh = new MvxAsyncCommand(() => Task.CompletedTask);
        // The same error item gets a different layout depending on its DashboardType: Classic uses
        // the plain error view and Main uses the white-list variant.
        Assert.Equal(Resource.Layout.Item_ServiceItemErrorView,
            dashboard.GetItemViewType(new ServiceItemErrorViewModel(refresh, DashboardType.Classic)));
        Assert.Equal(Resource.Layout.Item_ServiceItemErrorView_WhiteList,
            dashboard.GetItemViewType(new ServiceItemErrorViewModel(refresh, DashboardType.Main)));
        // An object the selector does not recognise falls through to the app version layout.
        Assert.Equal(Resource.Layout.Item_AppVersion, dashboard.GetItemViewType(new object()));
    }

    [Fact]
    public void PlatformConnectivity_TellsOnlyAChangeOfTheDefaultNetwork()
    {
        var wifi = new NetworkCapabilities([TransportType.Wifi], [NetCapability.Internet, NetCapability.Validated]);
        var cellular = new NetworkCapabilities([TransportType.Cellular], [NetCapability.Internet, NetCapability.Validated]);
        // The manager is registered before PlatformConnectivity is built, so Wi-Fi is already the
        // current default network when listening starts.
        Context.RegisterSystemService(Context.ConnectivityService, new ConnectivityManager { ActiveNetwork = new Network(wifi) });
        var connectivity = new PlatformConnectivity();
        var told = new List<ConnectivityChangedEventArgs>();
        connectivity.ConnectivityChanged += (_, e) => told.Add(e);

        // A Wi-Fi report while Wi-Fi is already the default must raise nothing.
        connectivity.OnCapabilitiesChanged(new Network(wifi), wifi);
        // The switch to cellular raises the first event, and losing cellular raises the second.
        connectivity.OnCapabilitiesChanged(new Network(cellular), cellular);
        connectivity.OnLost(new Network(cellular));

        Assert.Equal(2, told.Count);
        // The first event names Cellular as its only profile, and the second reports no network
        // access.
        Assert.Equal([ConnectionProfile.Cellular], told[0].ConnectionProfiles);
        Assert.Equal(NetworkAccess.None, told[1].NetworkAccess);
    }

    [Fact]
    public void ActionSheet_RunsItsCancelActionOnceAndOnlyWhenCancelled()
    {
        var app = new PhoneWithApp();
        var cancels = 0;
        // The counter counts cancel actions; the Favourite option added below does nothing.
        var config = new ActionSheetConfig { Cancel = new ActionSheetOption { Text = "Cancel", Action = () => cancels++ } };
        config.Add("Favourite", () => { });
        // Each call shows a new sheet and returns the most recently shown dialog, so every step
        // works on its own dialog.
        Android.App.Dialog Show()
        {
            app.Finger(() => { new MoActionSheetDialog { Config = config }.Show(((AndroidX.AppCompat.App.AppCompatActivity)app.Phone.Top).SupportFragmentManager, "MoDialog"); return Task.CompletedTask; });
            return Android.App.Dialog.Showing.Last();
        }

        // Cancel() runs the cancel action once, moving the count from 0 to 1.
        Show().Cancel();                                        // a tap outside the sheet
        Assert.Equal(1, cancels);
        ((AndroidX.AppCompat.App.AlertDialog)Show()).ClickItem(0);
        // Choosing item 0 (Favourite) must not run the cancel action, so the count stays at 1.
        Assert.Equal(1, cancels);
        // The Back key counts as a cancel, moving the count to 2.
        Show().DispatchKey(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
        Assert.Equal(2, cancels);
    }

    [Fact]
    public void InnerFragmentScreens_BackFromAProductDashboardReturnsToTheMainDashboard()
    {
        var app = new PhoneWithApp();
        app.DemoLoginToMainScreen();
        var dashboard = (DashboardViewModel)app.InnerViewModel;
        // The first postpaid number item's SelectCommand opens that product's dashboard inside the
        // main screen.
        app.Tap("SelectCommand", dashboard.Items.OfType<PostpaidNumberDetailViewModel>().First());
        Assert.IsType<ProductDashboardViewModel>(app.InnerViewModel);

        app.Back();

        Assert.IsType<MainViewModel>(app.ScreenViewModel);
        // Back reuses the same dashboard instance rather than building a new one.
        Assert.Same(dashboard, app.InnerViewModel);
    }
}
