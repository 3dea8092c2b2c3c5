/*
 * Hosts a set of ghost tiles. Prepare wraps the supplied view models in an observable collection
 * and reports the configured auto-swipe type to analytics. Appear tracking is per index and
 * deduplicated, so each index's ghost analytics fire at most once for an instance of this view
 * model.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

public class GhostCollectionViewModel : BaseChildViewModel<DashboardGhostCollectionArgs>, ITabItemViewModel, IDashboardLazyAnalyticsItem, IVasCategoryItem, IDashboardItem
{
    /// <summary>
    /// Indices whose appear event has already been sent; this class never clears it.
    /// </summary>
    private readonly List<int> _sentEventsGhostIndices = new();

    private MvxObservableCollection<IGhostItemViewModel> _ghosts;

    public MvxObservableCollection<IGhostItemViewModel> Ghosts
    {
        get => _ghosts;
        private set => SetProperty(ref _ghosts, value);
    }

    public IMvxCommand<int> TrackGhostAppearCommand { get; private set; }

    public AutoSwipeType AutoSwipeType { get; }

    public GhostCollectionViewModel(IAppRemoteConfigService appRemoteConfigService)
    {
        // Commands are created before AutoSwipeType is read from remote config, so
        // TrackGhostAppearCommand is never null after construction.
        InitializeCommands();
        AutoSwipeType = appRemoteConfigService.GhostAutoSwipeType();
    }

    public override void Prepare(DashboardGhostCollectionArgs args)
    {
        Ghosts = args.GhostViewModels.ToMvxObservableCollection();
        AnalyticsViewName = args.ParentAnalyticViewName;
        AnalyticsService.TrackInfo("ghostAutoSwipeType", new Dictionary<string, string>
        {
            ["screenName"] = AnalyticsViewName,
            ["type"] = AutoSwipeType.ToString()
        });
    }

    public void TrackAnalyticsOnVisible()
    {
        // Visibility tracking covers only the first tile; other indices are tracked when the
        // command runs with their index.
        TrackGhostAppearCommand.Execute(0);
    }

    private void InitializeCommands()
    {
        TrackGhostAppearCommand = new MvxCommand<int>((ghostIndex) =>
        {
            if (_sentEventsGhostIndices.Contains(ghostIndex))
            {
                return;
            }

            // The index must lie within Ghosts; if Ghosts is null nothing is tracked, but the
            // index is still recorded.
            Ghosts?[ghostIndex].TrackAnalyticsOnVisible();
            _sentEventsGhostIndices.Add(ghostIndex);
        });
    }
}
