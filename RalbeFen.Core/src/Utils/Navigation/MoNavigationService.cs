/*
 * Wraps MvvmCross navigation with a maintenance-mode check. When remote configuration reports
 * maintenance mode, the requested view model is replaced by MaintenanceModeViewModel, parameters
 * and hints are dropped, and result-returning calls yield a default value. Otherwise plain
 * overloads defer to the base service. Result-returning overloads build an instance request, load
 * or reload the view model, and pass it into two protected core methods. Those cores attach a
 * completion source, show the view through the dispatcher and wait for initialization. They then
 * wait until the completion source finishes and return its result. The check runs in both the
 * public overloads and the cores, so one request can be checked twice.
 */
using Microsoft.Extensions.Logging;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.ViewModel.Utils;

namespace RalbeFen.Core.Utils.Navigation;

public class MoNavigationService : MvxNavigationService, IMoNavigationService
{
    /// <summary>
    /// The flag is read again on each intercepted call and is never cached here.
    /// </summary>
    private readonly IAppRemoteConfigService _remoteConfigService;

    /// <summary>
    /// Created on first access, which happens when a route request yields no view-model instance;
    /// it logs under the base service's category.
    /// </summary>
    private readonly Lazy<ILogger> _log = new Lazy<ILogger>(MvxLogHost.GetLog<MvxNavigationService>);

    public MoNavigationService(IMvxViewModelLoader viewModelLoader, IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider, IAppRemoteConfigService remoteConfigService) : base(viewModelLoader, viewDispatcher, iocProvider)
    {
        _remoteConfigService = remoteConfigService;
    }

    public override Task<bool> Navigate(Type viewModelType, IMvxBundle? presentationBundle = default,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the target type is swapped; the bundle and token pass through unchanged.
        return base.Navigate(_remoteConfigService.IsMaintenanceModeEnabled()
            ? typeof(MaintenanceModeViewModel)
            : viewModelType, presentationBundle, cancellationToken);
    }

    public override Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle? presentationBundle = default,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        // In maintenance mode param is not forwarded, because the parameterless base overload
        // opens the maintenance view.
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            return base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
        }

        return base.Navigate(viewModelType, param, presentationBundle, cancellationToken);
    }

    public override Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle? presentationBundle = default,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            return base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
        }

        return base.Navigate<TViewModel, TParameter>(param, presentationBundle, cancellationToken);
    }

    /// <summary>
    /// Declared with new, so it hides the base method rather than overriding it and is not reached
    /// by virtual dispatch on a base-typed reference; the Type-based overload it calls checks
    /// maintenance mode again.
    /// </summary>
    public new async Task<TResult?> Navigate<TViewModel, TResult>(IMvxBundle? presentationBundle = default,
        CancellationToken cancellationToken = default(CancellationToken))
        where TViewModel : IMvxViewModelResult<TResult>
    {
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            // The caller gets default(TResult), null for reference types, without waiting for the
            // maintenance view to close; the bool from base.Navigate is discarded.
            return default;
        }

        return await Navigate<TResult>(typeof(TViewModel), presentationBundle, cancellationToken);
    }

    /// <summary>
    /// Same hiding and double check as the previous method, with param forwarded to the Type-based
    /// overload.
    /// </summary>
    public new async Task<TResult?> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle? presentationBundle = null,
        CancellationToken cancellationToken = default(CancellationToken))
        where TViewModel : IMvxViewModel<TParameter, TResult>
    {
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            return default;
        }

        return await Navigate<TParameter, TResult>(typeof(TViewModel), param, presentationBundle, cancellationToken);
    }

    public override Task<bool> ChangePresentation(MvxPresentationHint hint,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        // In maintenance mode the hint is ignored and the result is the success flag of navigating
        // to the maintenance view.
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            return base.Navigate(typeof(MaintenanceModeViewModel)
                , presentationBundle: default
                , cancellationToken: cancellationToken);
        }

        return base.ChangePresentation(hint, cancellationToken);
    }

    /// <summary>
    /// Core for result-only view models: the returned task finishes when the view model's
    /// completion source does, not when the view appears.
    /// </summary>
    protected virtual async Task<TResult> Navigate<TResult>(MvxViewModelRequest request
        , IMvxViewModelResult<TResult> viewModel
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // Null arguments throw ArgumentNullException before the maintenance check or any side
        // effect.
        ValidateArguments(request, viewModel);
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            return default;
        }

        // Captured by the cancellation callback. It stays false until the dispatcher reports the
        // view as shown, so a cancel before then closes nothing.
        var hasNavigated = false;
        var tcs = new TaskCompletionSource<object>();

        // CancellationToken.None can never fire, so no callback is registered for it. If the token
        // is already cancelled, Register runs the callback at once while hasNavigated is false,
        // and ThrowIfCancellationRequested below then throws.
        if (cancellationToken != CancellationToken.None)
        {
            cancellationToken.Register(() =>
            {
                // Closes only a shown view model whose result has not arrived. The close runs on
                // the thread pool with CancellationToken.None so the already-cancelled token does
                // not keep it from being scheduled.
                if (hasNavigated && !tcs.Task.IsCompleted)
                {
                    Task.Run(async () => await Close(viewModel, default(TResult)!), CancellationToken.None);
                }
            });
        }

        var args = new MvxNavigateEventArgs(viewModel, NavigationMode.New, cancellationToken);
        // Will-navigate listeners run before the completion source is attached and before the view
        // is shown.
        OnWillNavigate(this, args);
        viewModel.CloseCompletionSource = tcs;
        // The final await waits on this completion source, so the method returns only once
        // something completes it through the view model or TaskCompletionResults.
        TaskCompletionResults.Add(viewModel, tcs);

        // Throws OperationCanceledException if the token was cancelled before the view is shown.
        cancellationToken.ThrowIfCancellationRequested();

        // Because of ConfigureAwait(false), the rest of the method, including OnDidNavigate, may
        // continue on a thread-pool thread.
        hasNavigated = await ViewDispatcher.ShowViewModel(request).ConfigureAwait(false);

        // A view that was not shown returns default and raises no did-navigate event.
        if (!hasNavigated)
        {
            return default;
        }

        // Initialization finishes before did-navigate listeners run; a null InitializeTask is
        // skipped.
        if (viewModel.InitializeTask?.Task is Task task)
        {
            await task.ConfigureAwait(false);
        }

        OnDidNavigate(this, args);

        try
        {
            // Unboxes the result. For TResult int, a boxed 5 returns 5, a string result throws
            // InvalidCastException and a null result throws NullReferenceException, and the last
            // two are caught below.
            return (TResult) await tcs.Task.ConfigureAwait(false);
        }
        catch (Exception)
        {
            // Any exception here, including a cancelled or faulted completion source, yields
            // default(TResult).
            return default(TResult);
        }
    }

    /// <summary>
    /// Parameterised counterpart of the core above. It accepts prebuilt event args and creates the
    /// completion source after OnWillNavigate.
    /// </summary>
    protected virtual async Task<TResult> Navigate<TParameter, TResult>(MvxViewModelRequest request
        , IMvxViewModel<TParameter, TResult> viewModel
        , TParameter param
        , IMvxBundle? presentationBundle = default
        , IMvxNavigateEventArgs? args = null
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // Also rejects a null param; value-type parameters never fail this check.
        ValidateArguments(request, viewModel, param);
        if (_remoteConfigService.IsMaintenanceModeEnabled())
        {
            // Call the navigation service here to go to MaintenanceModeViewModel and return thru this stack
            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            return default;
        }

        var hasNavigated = false;

        if (cancellationToken != CancellationToken.None)
        {
            cancellationToken.Register(() =>
            {
                // Closes with default(TResult) once the view has been shown, on the thread pool
                // for the same reason as in the result-only core.
                if (hasNavigated)
                {
                    Task.Run(async () => await Close(viewModel, default(TResult)!), CancellationToken.None);
                }
            });
        }

        // Overloads that loaded the view model pass args whose ViewModel is already set; otherwise
        // args are built here.
        args ??= new MvxNavigateEventArgs(viewModel, NavigationMode.New, cancellationToken);
        OnWillNavigate(this, args);

        var tcs = new TaskCompletionSource<object>();
        viewModel.CloseCompletionSource = tcs;
        TaskCompletionResults.Add(viewModel, tcs);

        cancellationToken.ThrowIfCancellationRequested();
        hasNavigated = await ViewDispatcher.ShowViewModel(request).ConfigureAwait(false);

        if (!hasNavigated)
        {
            return default;
        }

        // As in the result-only core, did-navigate waits for initialization, and a failed show or
        // any exception on the await yields default.
        if (viewModel.InitializeTask?.Task is Task task)
        {
            await task.ConfigureAwait(false);
        }

        OnDidNavigate(this, args);

        try
        {
            return (TResult) await tcs.Task.ConfigureAwait(false);
        }
        catch (Exception)
        {
            return default(TResult);
        }
    }

    public virtual async Task<TResult?> Navigate<TResult>(string path
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // The base's NavigationRouteRequest resolves the path into a request.
        var request = await NavigationRouteRequest(path, presentationBundle).ConfigureAwait(false);

        if (request.ViewModelInstance is null)
        {
            // A request without a view-model instance is logged as a warning and returns default
            // rather than throwing.
            _log.Value?.Log(LogLevel.Warning, "Navigation Route Request doesn't have a ViewModelInstance");
            return default(TResult);
        }

        // The cast throws InvalidCastException if the resolved view model does not implement
        // IMvxViewModelResult<TResult>; the core then runs the maintenance check.
        return await Navigate<TResult>(request, (IMvxViewModelResult<TResult>)request.ViewModelInstance, presentationBundle, cancellationToken)
            .ConfigureAwait(false);
    }

    public virtual async Task<TResult?> Navigate<TParameter, TResult>(string path, TParameter param
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        var request = await NavigationRouteRequest(path, param, presentationBundle).ConfigureAwait(false);

        if (request.ViewModelInstance is null)
        {
            _log.Value?.Log(LogLevel.Warning, "Navigation Route Request doesn't have a ViewModelInstance");
            return default(TResult);
        }

        // Same as the result-only path overload, with param passed to the parameterised core,
        // which also rejects a null param.
        return await Navigate(request, (IMvxViewModel<TParameter, TResult>)request.ViewModelInstance, param, presentationBundle
                , cancellationToken: cancellationToken)
            .ConfigureAwait(false);
    }

    public virtual Task<TResult?> Navigate<TResult>(Type viewModelType, IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // An instance request ties the request to the loaded view model, so that object is what
        // gets shown and awaited.
        var request = new MvxViewModelInstanceRequest(viewModelType);
        // Presentation values are null when no bundle is given.
        request.PresentationValues = presentationBundle?.SafeGetData();
        var viewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, null, null);
        return Navigate(request, (IMvxViewModelResult<TResult>)viewModel, presentationBundle, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TParameter, TResult>(Type viewModelType, TParameter param
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // The args are created before the view model exists and receive it once loaded, so the
        // core reuses them instead of building new ones.
        var args = new MvxNavigateEventArgs(NavigationMode.New, cancellationToken);
        var request = new MvxViewModelInstanceRequest(viewModelType);
        request.PresentationValues = presentationBundle?.SafeGetData();
        var viewModel = request.ViewModelInstance = ViewModelLoader.LoadViewModel(request, param, null, null);
        args.ViewModel = request.ViewModelInstance;
        return Navigate(request, (IMvxViewModel<TParameter, TResult>)viewModel, param, presentationBundle, args, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TResult>(IMvxViewModelResult<TResult> viewModel
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        // Navigates to an existing instance rather than creating one from a type.
        var request = new MvxViewModelInstanceRequest(viewModel)
        {
            PresentationValues = presentationBundle?.SafeGetData()
        };

        // The existing instance goes back through the loader with the new request before it is
        // shown.
        ViewModelLoader.ReloadViewModel(viewModel, request, null, null);
        return Navigate(request, viewModel, presentationBundle, cancellationToken);
    }

    public virtual Task<TResult> Navigate<TParameter, TResult>(IMvxViewModel<TParameter, TResult> viewModel, TParameter param
        , IMvxBundle? presentationBundle = default
        , CancellationToken cancellationToken = default(CancellationToken))
    {
        var args = new MvxNavigateEventArgs(viewModel, NavigationMode.New, cancellationToken);

        var request = new MvxViewModelInstanceRequest(viewModel)
        {
            PresentationValues = presentationBundle?.SafeGetData()
        };

        // Same as above, with param passed to the loader and the prebuilt args passed to the core.
        ViewModelLoader.ReloadViewModel(viewModel, param, request, null, null);
        return Navigate(request, viewModel, param, presentationBundle, args, cancellationToken);
    }

    /// <summary>
    /// Example: TParameter string with null throws, TParameter int never throws, and an int? with
    /// no value throws.
    /// </summary>
    private static void ValidateArguments<TParameter>(MvxViewModelRequest request, IMvxViewModel viewModel, TParameter param)
    {
        ValidateArguments(request, viewModel);

        if (param is null)
            throw new ArgumentNullException(nameof(param));
    }

    /// <summary>
    /// Both checks run before any navigation side effect, so a null request or view model fails at
    /// once.
    /// </summary>
    private static void ValidateArguments(MvxViewModelRequest request, IMvxViewModel viewModel)
    {
        if (request is null)
            throw new ArgumentNullException(nameof(request));

        if (viewModel is null)
            throw new ArgumentNullException(nameof(viewModel));
    }
}
