// Stands in for MvvmCross (MvxNavigationService). Navigating loads the view model first through
// IMvxViewModelLoader (built by the container, Prepare(), Prepare(param), Initialize() started as
// InitializeTask), then hands an MvxViewModelInstanceRequest carrying it to IMvxViewDispatcher.ShowViewModel,
// then awaits InitializeTask. A navigation that awaits a result completes when Close(viewModel, result) is
// called (or with default when the view is destroyed without one). Close sends an MvxClosePresentationHint
// to the dispatcher.
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using MvvmCross.IoC;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Navigation;

public class MvxNavigationService : IMvxNavigationService
{
    public MvxNavigationService(IMvxViewModelLoader viewModelLoader, IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider)
    {
        ViewModelLoader = viewModelLoader;
        ViewDispatcher = viewDispatcher;
        IocProvider = iocProvider;
    }

    public static IDictionary<Regex, Type> Routes { get; } = new Dictionary<Regex, Type>();

    protected IMvxViewModelLoader ViewModelLoader { get; }
    protected IMvxViewDispatcher ViewDispatcher { get; }
    protected IMvxIoCProvider IocProvider { get; }
    protected ConditionalWeakTable<IMvxViewModel, TaskCompletionSource<object>> TaskCompletionResults { get; } = new();

    public event EventHandler<IMvxNavigateEventArgs> WillNavigate;
    public event EventHandler<IMvxNavigateEventArgs> DidNavigate;

    protected virtual void OnWillNavigate(object sender, IMvxNavigateEventArgs e) => WillNavigate?.Invoke(sender, e);

    protected virtual void OnDidNavigate(object sender, IMvxNavigateEventArgs e) => DidNavigate?.Invoke(sender, e);

    public virtual Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = InstanceRequest(viewModel, presentationBundle, cancellationToken);
        ViewModelLoader.ReloadViewModel(viewModel, request, null, args);
        return Show(request, viewModel, args, cancellationToken);
    }

    public virtual Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = InstanceRequest(viewModel, presentationBundle, cancellationToken);
        ViewModelLoader.ReloadViewModel(viewModel, param, request, null, args);
        return Show(request, viewModel, args, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TResult>(IMvxViewModelResult<TResult> viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = InstanceRequest(viewModel, presentationBundle, cancellationToken);
        ViewModelLoader.ReloadViewModel(viewModel, request, null, args);
        return ShowForResult(request, viewModel, args, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TParameter, TResult>(IMvxViewModel<TParameter, TResult> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = InstanceRequest(viewModel, presentationBundle, cancellationToken);
        ViewModelLoader.ReloadViewModel(viewModel, param, request, null, args);
        return ShowForResult(request, viewModel, args, cancellationToken);
    }

    public virtual Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = TypeRequest(viewModelType, presentationBundle, cancellationToken);
        args.ViewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, null, args);
        return Show(request, request.ViewModelInstance, args, cancellationToken);
    }

    public virtual Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = TypeRequest(viewModelType, presentationBundle, cancellationToken);
        args.ViewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, param, null, args);
        return Show(request, request.ViewModelInstance, args, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TResult>(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = TypeRequest(viewModelType, presentationBundle, cancellationToken);
        args.ViewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, null, args);
        return ShowForResult(request, (IMvxViewModelResult<TResult>)request.ViewModelInstance, args, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TParameter, TResult>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var (request, args) = TypeRequest(viewModelType, presentationBundle, cancellationToken);
        args.ViewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, param, null, args);
        return ShowForResult(request, (IMvxViewModelResult<TResult>)request.ViewModelInstance, args, cancellationToken);
    }

    public virtual Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
        => Navigate(typeof(TViewModel), presentationBundle, cancellationToken);

    public virtual Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>
        => Navigate(typeof(TViewModel), param, presentationBundle, cancellationToken);

    public virtual Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModelResult<TResult>
        => Navigate<TResult>(typeof(TViewModel), presentationBundle, cancellationToken);

    public virtual Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter, TResult>
        => Navigate<TParameter, TResult>(typeof(TViewModel), param, presentationBundle, cancellationToken);

    /// <summary>
    /// Close raises no event in this stub, while MvvmCross raises WillClose before sending the
    /// hint, and its Cancel stops the close, then raises DidClose after it.
    /// </summary>
    public virtual async Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return await ViewDispatcher.ChangePresentation(new MvxClosePresentationHint(viewModel)).ConfigureAwait(false);
    }

    public virtual async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
    {
        TaskCompletionResults.TryGetValue(viewModel, out var completion);
        // Cleared so that the view's destruction during the close does not cancel the caller's await.
        viewModel.CloseCompletionSource = null;
        try
        {
            var closed = await Close(viewModel, cancellationToken).ConfigureAwait(false);
            if (closed)
            {
                completion?.TrySetResult(result);
                TaskCompletionResults.Remove(viewModel);
            }
            else
            {
                viewModel.CloseCompletionSource = completion;
            }

            return closed;
        }
        catch (Exception e)
        {
            completion?.TrySetException(e);
            return false;
        }
    }

    /// <summary>
    /// No WillChangePresentation or DidChangePresentation event is raised here, unlike MvvmCross,
    /// where a handler can cancel the change.
    /// </summary>
    public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return await ViewDispatcher.ChangePresentation(hint).ConfigureAwait(false);
    }

    protected virtual Task<MvxViewModelInstanceRequest> NavigationRouteRequest(string path, IMvxBundle presentationBundle = null)
    {
        var request = RouteRequest(path, presentationBundle);
        request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, null);
        return Task.FromResult(request);
    }

    protected virtual Task<MvxViewModelInstanceRequest> NavigationRouteRequest<TParameter>(string path, TParameter param, IMvxBundle presentationBundle = null)
    {
        var request = RouteRequest(path, presentationBundle);
        request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, param, null);
        return Task.FromResult(request);
    }

    private static MvxViewModelInstanceRequest RouteRequest(string path, IMvxBundle presentationBundle)
    {
        // Every route target is taken as a view model type here, while MvvmCross also accepts an
        // IMvxNavigationFacade type and asks it to build the request.
        var route = Routes.FirstOrDefault(r => r.Key.IsMatch(path));
        if (route.Value == null)
            throw new InvalidOperationException($"Navigation route request could not be obtained for path: {path}");
        var match = route.Key.Match(path);
        var parameters = route.Key.GetGroupNames().Where(name => match.Groups[name].Success)
            .ToDictionary(name => name, name => match.Groups[name].Value);
        return new MvxViewModelInstanceRequest(route.Value)
        {
            ParameterValues = parameters,
            PresentationValues = presentationBundle?.SafeGetData()
        };
    }

    private static (MvxViewModelInstanceRequest, MvxNavigateEventArgs) InstanceRequest(IMvxViewModel viewModel, IMvxBundle presentationBundle, CancellationToken cancellationToken)
        => (new MvxViewModelInstanceRequest(viewModel) { PresentationValues = presentationBundle?.SafeGetData() },
            new MvxNavigateEventArgs(viewModel, NavigationMode.New, cancellationToken));

    private static (MvxViewModelInstanceRequest, MvxNavigateEventArgs) TypeRequest(Type viewModelType, IMvxBundle presentationBundle, CancellationToken cancellationToken)
        => (new MvxViewModelInstanceRequest(viewModelType) { PresentationValues = presentationBundle?.SafeGetData() },
            new MvxNavigateEventArgs(NavigationMode.New, cancellationToken));

    private async Task<bool> Show(MvxViewModelRequest request, IMvxViewModel viewModel, IMvxNavigateEventArgs args, CancellationToken cancellationToken)
    {
        OnWillNavigate(this, args);
        if (args.Cancel)
            return false;
        cancellationToken.ThrowIfCancellationRequested();
        if (!await ViewDispatcher.ShowViewModel(request).ConfigureAwait(false))
            return false;
        if (viewModel.InitializeTask?.Task is { } initialize)
            await initialize.ConfigureAwait(false);
        OnDidNavigate(this, args);
        return true;
    }

    private async Task<TResult> ShowForResult<TResult>(MvxViewModelRequest request, IMvxViewModelResult<TResult> viewModel, IMvxNavigateEventArgs args, CancellationToken cancellationToken)
    {
        var completion = new TaskCompletionSource<object>();
        viewModel.CloseCompletionSource = completion;
        TaskCompletionResults.AddOrUpdate(viewModel, completion);
        if (cancellationToken.CanBeCanceled)
            cancellationToken.Register(() => _ = Close(viewModel, default(TResult)));
        if (!await Show(request, viewModel, args, cancellationToken).ConfigureAwait(false))
            return default;
        try
        {
            return (TResult)await completion.Task.ConfigureAwait(false);
        }
        catch (Exception)
        {
            return default;
        }
    }
}
