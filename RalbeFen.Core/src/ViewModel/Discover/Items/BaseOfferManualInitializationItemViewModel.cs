/*
 * Runs an offer item's data load only when StartInitialization, Initialize or RefreshCommand is
 * called, not on construction. Initialize moves LoadingState from Loading to Ready around the
 * subclass's LoadData. If LoadData throws anything, it records the exception in analytics, sets
 * Error and calls the OnError hook instead. IsValid is derived from LoadingState and is re-raised
 * on every state change, so bindings on either stay in step.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public abstract class BaseOfferManualInitializationItemViewModel : BaseChildViewModel, IRequiredItemOfferViewModel, IManualInitializationViewModel
{
    Dictionary<string, string> _analyticsParameters;
    LoadingState _loadingState;

    protected BaseOfferManualInitializationItemViewModel()
    {
        // RefreshCommand reruns the same Initialize, so a retry after Error goes through Loading
        // again.
        RefreshCommand = new MvxAsyncCommand(Initialize);
    }

    public Dictionary<string, string> AnalyticsParameters
    {
        get => _analyticsParameters;
        set => SetProperty(ref _analyticsParameters, value);
    }

    public virtual bool IsValid => LoadingState == LoadingState.Ready;

    public virtual bool NeedsParentProgress => false;

    public IMvxAsyncCommand RefreshCommand { get; }

    public LoadingState LoadingState
    {
        get => _loadingState;
        // IsValid has no field of its own and depends only on this state, so the callback raises
        // it whenever the state actually changes.
        private set => SetProperty(ref _loadingState, value, () => { RaisePropertyChanged(nameof(IsValid)); });
    }

    public Task StartInitialization()
    {
        return Initialize();
    }

    public override async Task Initialize()
    {
        try
        {
            LoadingState = LoadingState.Loading;
            await LoadData();
            LoadingState = LoadingState.Ready;
        }
        catch (BaseTelvilinException e)
        {
            AnalyticsService.TrackTelvilinException(e, AnalyticsViewName);
            LoadingState = LoadingState.Error;
            OnError();
        }
        catch (ApiResponseException e)
        {
            AnalyticsService.TrackApiException(e, AnalyticsViewName);
            LoadingState = LoadingState.Error;
            OnError();
        }
        catch (Exception e)
        {
            AnalyticsService.TrackException(e, AnalyticsViewName);
            LoadingState = LoadingState.Error;
            OnError();
        }
    }

    public abstract string InfoText { get; }

    protected abstract Task LoadData();

    protected virtual void OnError()
    {
    }
}
