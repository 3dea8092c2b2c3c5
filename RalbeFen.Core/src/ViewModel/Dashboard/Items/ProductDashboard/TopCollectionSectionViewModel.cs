/*
 * Top dashboard section that prefers the not-accepted-contract collection. When the service's
 * attempt has a result, those items are used as they are. Otherwise the inherited TryToLoadItems
 * runs and supplies the items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Utils;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

public class TopCollectionSectionViewModel : GhostSectionViewModel
{
    private readonly INotAcceptedContractService _notAcceptedContractService;

    public TopCollectionSectionViewModel(IMvxMessenger messenger, IGhostSectionService ghostSectionService,
        INotAcceptedContractService notAcceptedContractService) : base(messenger, ghostSectionService)
    {
        _notAcceptedContractService = notAcceptedContractService;
    }

    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        var attempt = await _notAcceptedContractService.TryGetNotAcceptedContractCollection(this);
        IList<IDashboardItem> result;
        if (attempt.HasResult)
        {
            result = attempt.Result;
        }
        else
        {
            result = await base.TryToLoadItems();
        }

        return result;
    }
}
