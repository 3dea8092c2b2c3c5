/*
 * Base for dashboard sections that show placeholder items while their content loads, then replace
 * them with either the loaded items or error items. Prepare and Initialize both fill Items from
 * CreateSectionLoadingItems. Initialize then awaits TryToLoadItems and swaps the result in. An
 * exception from the load is reported to analytics, logged and replaced by the items from
 * CreateSectionErrorItems, so Initialize does not rethrow it. Subclasses supply the three abstract
 * members, and ResetErrorFreeAppHistory runs on the success path and on every failure path.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

public abstract class
    BaseDashboardLoadingSectionViewModel : BaseChildViewModel<string>, IDashboardSection
{
    /// <summary>
    /// The view binds to this one getter-only instance, so its contents are swapped with
    /// ReplaceWith and the collection is never recreated.
    /// </summary>
    public MvxObservableCollection<IDashboardItem> Items { get; } = new();

    public override void Prepare(string parentAnalyticsViewName)
    {
        AnalyticsViewName = parentAnalyticsViewName;
        
        Items.ReplaceWith(CreateSectionLoadingItems());
    }

    public override async Task Initialize()
    {
        try
        {
            // Placeholders are set again here so that a repeated Initialize shows the loading
            // state rather than stale items.
            Items.ReplaceWith(CreateSectionLoadingItems());

            var items = await TryToLoadItems();
            ResetErrorFreeAppHistory();

            Items.ReplaceWith(items);
        }
        catch (ApiResponseException apiResponseException)
        {
            // Handlers run from most to least specific. If the general Exception handler came
            // first, API and Telvilin failures would lose their dedicated tracking calls.
            AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
            Log.Exception(this, apiResponseException);
            ResetErrorFreeAppHistory();
            Items.ReplaceWith(CreateSectionErrorItems());
        }
        catch (BaseTelvilinException telvilinException)
        {
            AnalyticsService.TrackTelvilinException(telvilinException, AppSettings.FirebaseClientId);
            Log.Exception(this, telvilinException);
            ResetErrorFreeAppHistory();
            Items.ReplaceWith(CreateSectionErrorItems());
        }
        catch (Exception exception)
        {
            AnalyticsService.TrackException(exception, AnalyticsViewName);
            Log.Exception(this, exception);
            ResetErrorFreeAppHistory();
            Items.ReplaceWith(CreateSectionErrorItems());
        }
    }

    protected abstract Task<IList<IDashboardItem>> TryToLoadItems();
    protected abstract IEnumerable<IDashboardItem> CreateSectionLoadingItems();
    protected abstract IEnumerable<IDashboardItem> CreateSectionErrorItems();
}
