/*
 * Builds the diagnostics screen's menu: a header followed by two entries, one opening a speed test
 * and one opening a web page whose address comes from remote configuration. The title is set in
 * the constructor and the list is built in Prepare. Each entry's action is wrapped in an
 * AnalyticsAsyncCommand that receives an event name together with this view's AnalyticsViewName.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Diagnostics;

public class DiagnosticsViewModel : BaseViewModel
{
    public override string AnalyticsViewName { get; set; } = "DiagnosticsView";

    private MvxObservableCollection<ISettingsItem> _diagnosticsItems;
    public MvxObservableCollection<ISettingsItem> DiagnosticsItems
    {
        get => _diagnosticsItems;
        private set => SetProperty(ref _diagnosticsItems, value);
    }

    public DiagnosticsViewModel()
    {
        Title = Wording.PAGE_MORE_DIAGNOSTICS_BUTTON_TEXT;
    }

    public override void Prepare()
    {
        // Each call rebuilds the whole list and replaces any collection built before.
        InitializeList();
    }

    private void InitializeList()
    {
        // The remote-config descriptor is read inside the lambda, so its Value is fetched each
        // time the command runs, not once when the list is built.
        var list = new List<ISettingsItem>
        {
            new SettingsHeaderItem(Wording.PAGE_DIAGNOSTICS_HEADER_TEXT),
            new SettingsItem(
                Wording.PAGE_DIAGNOSTICS_CHECK_NET_SPEED,
                new AnalyticsAsyncCommand(
                   () => NavigationService.Navigate<SpeedTestWebViewModel>(), 
                   "showSpeedTest", AnalyticsViewName)),
            new SettingsItem(
                Wording.PAGE_DIAGNOSTICS_DIAGNOSE_FIX_TEXT,
                new AnalyticsAsyncCommand(
                    () => NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(
                        new WebViewArgs(Wording.PAGE_MORE_DIAGNOSTICS_BUTTON_TEXT, RemoteConfigService.DiagnosticsActionDescriptor().Value,
                            true, WebViewUrlParametersType.None, "DiagnosticsWebView")),
                    "showDiagnosticsWebView", AnalyticsViewName))
        };

        // Assigning through SetProperty raises a change notification for DiagnosticsItems, so
        // bindings move to the new collection instead of watching the old one.
        DiagnosticsItems = new MvxObservableCollection<ISettingsItem>(list);
    }
}
