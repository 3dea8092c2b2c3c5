/*
 * Shows the recharge history of the default prepaid number. It loads on Initialize and reloads,
 * bypassing the cache, whenever a RefreshMessage targets this view model's type. The messenger
 * subscription is made in the constructor and is released in ViewDestroy.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using System;
using RalbeFen.Api.Online.Cache;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Recharges;

public class RechargeHistoryViewModel : BasePageViewModel
{
    private readonly IRechargeService _rechargeService;
    private readonly IMvxMessenger _messenger;
    
    private RechargeNumber _rechargeNumber;
    private ObservableCollection<IRechargeItem> _rechargeHistory;
    private MvxSubscriptionToken _token;

    public RechargeNumber RechargeNumber
    {
        get => _rechargeNumber;
        private set => SetProperty(ref _rechargeNumber, value);
    }
    
    public ObservableCollection<IRechargeItem> RechargeHistory
    {
        get => _rechargeHistory;
        private set => SetProperty(ref _rechargeHistory, value);
    }

    public override string AnalyticsViewName { get; set; } = "RechargeHistoryView";

    public BaseViewModel ParentViewModel { get; set; }
    
    public RechargeHistoryViewModel(IRechargeService rechargeService, IMvxMessenger messenger)
    {
        _rechargeService = rechargeService;
        _messenger = messenger;
        Title = Wording.PAGE_RECHARGES_RECHARGE_HISTORY_TITLE;
        
        // The token is kept in a field so the subscription can be released later. The handler runs
        // on a thread-pool thread and ignores refresh messages meant for other view model types.
        _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async message =>
        {
            if (message.ViewModelToRefreshType == GetType())
            {
                await LoadHistory(DataStrategy.NoCache);
            }
        });
    }

    public override Task Initialize()
    {
        // The flag is set before the history load, whose outcome does not affect it.
        IsInitialized = true;
        return LoadHistory();
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // viewFinishing is passed through so that the extension decides whether to unsubscribe.
        _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }

    private Task LoadHistory(DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
        // The error dialog's second button closes ParentViewModel, so that property must be set
        // for that button to close anything.
        return HandleFuncAndErrors(
            () => TryLoadHistory(dataStrategy),
            () => IsProgressVisible = false,
            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(ParentViewModel))
        );
    }

    private async Task TryLoadHistory(DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
            IsProgressVisible = true;
            // Any previous error text is cleared before the number and history are re-read. The
            // history collection is replaced as a whole rather than updated in place.
            ErrorMessage = string.Empty;
            RechargeNumber = _rechargeService.GetDefaultPrepaidNumberFromAccounts();
            var history = await _rechargeService.GetPrepaidRechargesHistory(this, dataStrategy);
            RechargeHistory = new ObservableCollection<IRechargeItem>(history);
        }
}
