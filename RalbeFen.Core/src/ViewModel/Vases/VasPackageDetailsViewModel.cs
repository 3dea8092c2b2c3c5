/*
 * Shows the details of one VAS package as a list of detail items. Prepare stores the package item
 * and the read-only flag, and it must run before Initialize because Initialize reads them.
 * Initialize builds the list through the packages service and then reports it to analytics. A
 * RefreshMessage aimed at this type makes it fetch an updated package item and rebuild the list.
 * ViewDestroy removes that subscription when the view is finishing.
 */
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases.VasPackages;
using MvvmCross.Plugin.Messenger;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.ViewModels;
using System.Linq;
using RalbeFen.Core.Model.Vases;
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Vases.Items;
using IVasPackagesService = RalbeFen.Core.Services.Vases.VasPackages.IVasPackagesService;

namespace RalbeFen.Core.ViewModel.Vases;

public class VasPackageDetailsViewModel : BaseViewModel<VasPackageDetailsArgs>
{
    private readonly IMvxMessenger _messenger;
    private readonly IVasPackagesService _vasPackagesService;
    private readonly IVasAnalyticsService _vasAnalyticsService;
    /// <summary>
    /// Kept so ViewDestroy can remove the RefreshMessage subscription.
    /// </summary>
    private readonly MvxSubscriptionToken _token;

    private VasPackageItem _vasPackageItem;
    private bool _isReadonly;
    public override string AnalyticsViewName { get; set; } = "VasPackageDetailsView";

    private MvxObservableCollection<IVasDetailsItem> _items;

    public MvxObservableCollection<IVasDetailsItem> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public VasPackageDetailsViewModel(IVasPackagesService vasPackagesService,
        IMvxMessenger messenger, IVasAnalyticsService vasAnalyticsService)
    {
        _messenger = messenger;
        _vasPackagesService = vasPackagesService;
        _vasAnalyticsService = vasAnalyticsService;

        Title = Wording.PAGE_VAS_PACKAGE_DETAILS_TITLE;

        // Runs on a thread-pool thread. Messages whose target type is another view model are
        // ignored; VasPackageModificationViewModel publishes one aimed at this type after an
        // exchange.
        _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async message =>
        {
            if (message.ViewModelToRefreshType == GetType())
            {
                // The second callback hides the progress indicator that RefreshPackageDetails
                // turns on.
                await HandleFuncAndErrors(RefreshPackageDetails, () => { IsProgressVisible = false; });
            }
        });
    }

    public override void Prepare(VasPackageDetailsArgs args)
    {
        _isReadonly = args.IsReadOnly;
        _vasPackageItem = args.VasPackageItem;
    }

    public override Task Initialize()
    {
        return HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;

            // Items must be loaded first, because the analytics call below receives Items.
            await LoadPackageDetailsItems();
            
            _vasAnalyticsService.TrackVasDetailsInfo(
                Items, 
                AnalyticsViewName,
                _vasPackageItem.ServiceId,
                VasType.Package,
                LoginType.LOGIN_PASSWORD,
                new Dictionary<string, string>
                {
                    { "packageType", _vasPackageItem.PackageType.ToString() },
                    { "packageId", !string.IsNullOrEmpty(_vasPackageItem.PackageId) ? _vasPackageItem.PackageId : string.Empty}
                }
            );
        }, () => { IsProgressVisible = false; });
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();
        // Makes the first button item's command recheck whether it can run each time the view
        // reappears; does nothing if Items is still null.
        Items?.OfType<VasDetailsButtonItem>().FirstOrDefault()?.Command?.RaiseCanExecuteChanged();
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // Passes viewFinishing, so whether the token is dropped depends on that flag.
        _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);

        base.ViewDestroy(viewFinishing);
    }

    private async Task RefreshPackageDetails()
    {
        IsProgressVisible = true;

        // The stored item is replaced by the service's updated copy before the list is rebuilt, so
        // the new items reflect the new state.
        _vasPackageItem = await _vasPackagesService.GetUpdatedPackageItem(_vasPackageItem, this);
        await LoadPackageDetailsItems();
    }

    private async Task LoadPackageDetailsItems()
    {
        var items = await _vasPackagesService.GetVasPackageDetailsItems(_vasPackageItem, _isReadonly, this);
        // A new collection is assigned rather than the old one edited, so SetProperty raises one
        // change notification for the whole list.
        Items = new MvxObservableCollection<IVasDetailsItem>(items);
    }
}
