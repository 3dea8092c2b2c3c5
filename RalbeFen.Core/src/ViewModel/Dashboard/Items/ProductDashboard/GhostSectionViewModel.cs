/*
 * Dashboard section whose items come from the ghost section service, showing one loading
 * placeholder while loading and nothing on error. A refresh message subscription, made in the
 * constructor, re-runs Initialize, and ViewDestroy hands its token to the messenger helper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

public class GhostSectionViewModel : 
    BaseDashboardLoadingSectionViewModel,
    IPromotionCacheRefreshableViewModel
{
    private readonly IMvxMessenger _messenger;
    private readonly MvxSubscriptionToken _token;
    private readonly IGhostSectionService _ghostSectionService;
    public GhostSectionViewModel(
        IMvxMessenger messenger,
        IGhostSectionService ghostSectionService)
    {
        _messenger = messenger;
        _ghostSectionService = ghostSectionService;
        // Holding the token in a field lets ViewDestroy pass it back for unsubscription.
        _token = messenger.SubscribeOnThreadPoolThread<RefreshMessage>(refreshMessage =>
        {
            // Matches when the message names this type, a base class or an implemented interface
            // such as IPromotionCacheRefreshableViewModel.
            if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
                Initialize();
        });
    }
    
    public override void ViewDestroy(bool viewFinishing = true)
    {
        _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }
    
    
    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        // Passes this section and its AnalyticsViewName so the service builds items for it.
        return await _ghostSectionService.GetGhostCollectionViewModel(this, AnalyticsViewName);
    }
    
    protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
    {
        yield return new GhostLoadingViewModel();
    }

    protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
    {
        // An error leaves the section with no items at all.
        return Array.Empty<IDashboardItem>();
    }
}
