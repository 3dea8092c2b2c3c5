/*
 * Delays each dashboard item's loading until it has stayed visible for a random 2 to 3 seconds.
 * Every visibility change is compared with the previous one. Items that left view have their
 * pending load cancelled, while newly visible items get a cancellation source registered in a
 * shared dictionary and a background task that waits and then starts loading. Each task removes
 * and disposes its own source when it ends, whatever the outcome. Analytics items are tracked once
 * per appearance using the same before/after comparison, and finishing the view cancels every
 * pending load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard;

public abstract partial class LazyItemLoadDashboardViewModel : BaseViewModel
{
    /// <summary>
    /// The delay bounds are divided by the step to get 20 and 30, so the random delay is always a
    /// multiple of 100 ms.
    /// </summary>
    private const int MIN_VISIBLE_TIME_TO_LOAD_IN_MILLISECONDS = 2000;
    private const int MAX_VISIBLE_TIME_TO_LOAD_IN_MILLISECONDS = 3000;
    private const int DELAY_RANGE_STEP = 100;

    private readonly ITaskAdapter _taskAdapter;
    /// <summary>
    /// Keyed by source rather than by item, so an item that leaves view and quickly returns can
    /// have an old and a new pending load at once. Accessed from background tasks as well as the
    /// caller, so every read or write takes a lock on it.
    /// </summary>
    private readonly Dictionary<CancellationTokenSource, IDashboardLazyLoadingItemViewModel> _lazyLoadingCancellationTokens = new();
    private readonly Random _random = new Random();
    /// <summary>
    /// Starts as null and is set to an empty list on the first visibility change.
    /// </summary>
    private IEnumerable<IDashboardLazyLoadingItemViewModel> _visibleLazyLoadingItems;
    private List<IDashboardLazyAnalyticsItem> _visibleLazyAnalyticsItems = new();

    protected LazyItemLoadDashboardViewModel(ITaskAdapter taskAdapter)
    {
        _taskAdapter = taskAdapter;
        OnVisibleItemsChangedCommand = new MvxCommand<IList<IDashboardLazyProcessingItem>>(OnVisibleItemsChanged);
    }

    public IMvxCommand<IList<IDashboardLazyProcessingItem>> OnVisibleItemsChangedCommand { get; }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // When the view is not finishing, pending loads keep running so they can complete for a
        // view that comes back.
        if (viewFinishing)
        {
            CancelAllTasks();
        }

        base.ViewDestroy(viewFinishing);
    }

    private void TrackAnalyticsOnNewVisibleItems(IEnumerable<IDashboardLazyProcessingItem> visibleItems)
    {
        var visibleAnalyticsItems = visibleItems?.OfType<IDashboardLazyAnalyticsItem>().ToList();
        if (visibleAnalyticsItems != null)
        {
            // Only items absent from the previous call are tracked, so an item stays untracked
            // while it remains visible and is tracked again after it disappears and reappears.
            var visibleAnalyticsItemForWhichTheAnalyticsWillBeTracked = visibleAnalyticsItems.Except(_visibleLazyAnalyticsItems).ToList();
            visibleAnalyticsItemForWhichTheAnalyticsWillBeTracked.ForEach(item => item.TrackAnalyticsOnVisible());
        }

        // A null input clears the remembered set, so every analytics item counts as new on the
        // next call.
        _visibleLazyAnalyticsItems = visibleAnalyticsItems ?? new List<IDashboardLazyAnalyticsItem>();
    }

    private void CreateAndSetNewInvokeLoadingWithDelayTask(IList<IDashboardLazyLoadingItemViewModel> currentVisibleItems)
    {
        if (_visibleLazyLoadingItems == null)
        {
            _visibleLazyLoadingItems = new List<IDashboardLazyLoadingItemViewModel>();
        }

        // A null list means nothing is visible, so all pending loads are cancelled rather than
        // compared.
        if (currentVisibleItems == null)
        {
            CancelAllTasks();
            _visibleLazyLoadingItems = new List<IDashboardLazyLoadingItemViewModel>();
            return;
        }

        // Cancellation runs before new loads start, so an item missing from the new list never
        // keeps a pending load.
        var noLongerVisibleItems = _visibleLazyLoadingItems.Except(currentVisibleItems).ToList();
        noLongerVisibleItems.ForEach(CancelLazyItemLoading);

        var newVisibleItems = currentVisibleItems.Except(_visibleLazyLoadingItems).ToList();
        newVisibleItems.ForEach(InitializeLazyItemLoadingWithDelay);

        _visibleLazyLoadingItems = currentVisibleItems;
    }

    private void CancelAllTasks()
    {
        try
        {
            List<CancellationTokenSource> tokenSources;
            lock (_lazyLoadingCancellationTokens)
            {
                // Cancel is called on a snapshot outside the lock, so registrations running on a
                // background task can take the lock without waiting on cancellation callbacks.
                tokenSources = _lazyLoadingCancellationTokens.Select(pair => pair.Key).ToList();
            }
            tokenSources.ForEach(tokenSource => tokenSource.Cancel());
        }
        catch(Exception exception)
        {
            Log.Exception(this, exception, nameof(CancelAllTasks));
            AnalyticsService.TrackException(exception, AnalyticsViewName);
        }
    }

    private void DisposeAndRemoveCancellationTokenIfExists(CancellationTokenSource cancellationTokenSource)
    {
        lock (_lazyLoadingCancellationTokens)
        {
            // The check keeps the source from being disposed twice if removal is reached more than
            // once.
            if (!_lazyLoadingCancellationTokens.ContainsKey(cancellationTokenSource))
            {
                return;
            }

            _lazyLoadingCancellationTokens.Remove(cancellationTokenSource);
        }
        cancellationTokenSource.Dispose();
    }

    private void CancelLazyItemLoading(IDashboardLazyLoadingItemViewModel itemViewModel)
    {
        List<KeyValuePair<CancellationTokenSource, IDashboardLazyLoadingItemViewModel>> snapshot;
        lock (_lazyLoadingCancellationTokens)
        {
            snapshot = _lazyLoadingCancellationTokens.ToList();
        }
        // Every source mapped to the item is cancelled, including older ones still winding down. A
        // failure on one source is logged and does not stop the rest.
        snapshot
            .Where(pair => pair.Value == itemViewModel)
            .Select(keyValuePair => keyValuePair.Key)
            .ToList()
            .ForEach(cancellationTokenSource =>
            {
                try
                {
                    cancellationTokenSource.Cancel();
                }
                catch (Exception exception)
                {
                    Log.Exception(this, exception, nameof(CancelLazyItemLoading));
                    AnalyticsService.TrackException(exception, AnalyticsViewName);
                }
            });
    }

    private void InitializeLazyItemLoadingWithDelay(IDashboardLazyLoadingItemViewModel itemViewModel)
    {
        var cancellationTokenSource = new CancellationTokenSource();

        // Registration happens before the task starts, so a cancel arriving right after this call
        // always finds the source.
        lock (_lazyLoadingCancellationTokens)
        {
            _lazyLoadingCancellationTokens.Add(cancellationTokenSource, itemViewModel);
        }

        _taskAdapter.Run(() => LoadLazyLoadingItemWithDelayIfNotCancelled(itemViewModel, cancellationTokenSource));
    }


    private async Task LoadLazyLoadingItemWithDelayIfNotCancelled(IDashboardLazyLoadingItemViewModel lazyLoadingItemViewModel, CancellationTokenSource cancellationTokenSource)
    {
        // Each exit path ends in removal and disposal, so the dictionary never keeps a source
        // whose task has finished.
        try
        {
            await TryLoadItemWithDelay(lazyLoadingItemViewModel, cancellationTokenSource);

            DisposeAndRemoveCancellationTokenIfExists(cancellationTokenSource);
        }
        catch (TaskCanceledException)
        {
            DisposeAndRemoveCancellationTokenIfExists(cancellationTokenSource);
        }
        catch (OperationCanceledException)
        {
            DisposeAndRemoveCancellationTokenIfExists(cancellationTokenSource);
        }
        catch(Exception exception)
        {
            // Real failures are reported. Cancellations are expected and are dropped silently.
            AnalyticsService.TrackException(exception, AnalyticsViewName);
            DisposeAndRemoveCancellationTokenIfExists(cancellationTokenSource);
        }
    }

    private async Task TryLoadItemWithDelay(IDashboardLazyLoadingItemViewModel lazyLoadingItemViewModel, CancellationTokenSource cancellationTokenSource)
    {
        var cancellationToken = cancellationTokenSource.Token;
        await _taskAdapter.Delay(CalculateRandomDelayInRangeInMilliseconds(), cancellationToken);
        // Catches a cancel that lands just as the delay completes, so a hidden item never starts
        // loading.
        cancellationToken.ThrowIfCancellationRequested();

        lazyLoadingItemViewModel.InitializeLoading();
    }

    private int CalculateRandomDelayInRangeInMilliseconds()
    {
        // Next's upper bound is exclusive, so the +1 makes 30 reachable. For example, Next(20, 31)
        // returns 25, which gives 2500 ms.
        return _random.Next(MIN_VISIBLE_TIME_TO_LOAD_IN_MILLISECONDS / DELAY_RANGE_STEP, MAX_VISIBLE_TIME_TO_LOAD_IN_MILLISECONDS / DELAY_RANGE_STEP + 1) * DELAY_RANGE_STEP;
    }
}
