// Stands in for MvvmCross (MvxViewModelLoader): a request's instance is reused, otherwise the view model
// type is built by the container; then Prepare(), Prepare(parameter) and Initialize() run in that order,
// Initialize watched by InitializeTask.
using MvvmCross.IoC;
using MvvmCross.Navigation.EventArguments;

namespace MvvmCross.ViewModels;

public class MvxViewModelLoader : IMvxViewModelLoader
{
    private readonly IMvxIoCProvider _iocProvider;

    public MvxViewModelLoader(IMvxIoCProvider iocProvider)
    {
        _iocProvider = iocProvider;
    }

    public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
    {
        if (request is MvxViewModelInstanceRequest { ViewModelInstance: { } instance })
            return ReloadViewModel(instance, request, savedState, navigationArgs);
        var viewModel = (IMvxViewModel)_iocProvider.IoCConstruct(request.ViewModelType);
        return ReloadViewModel(viewModel, request, savedState, navigationArgs);
    }

    public IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
    {
        if (request is MvxViewModelInstanceRequest { ViewModelInstance: IMvxViewModel<TParameter> instance })
            return ReloadViewModel(instance, param, request, savedState, navigationArgs);
        var viewModel = (IMvxViewModel<TParameter>)_iocProvider.IoCConstruct(request.ViewModelType);
        return ReloadViewModel(viewModel, param, request, savedState, navigationArgs);
    }

    /// <summary>
    /// savedState and navigationArgs go unused here, whereas MvvmCross reloads a non-null saved
    /// state into the view model and stops the lifecycle once the navigation is cancelled.
    /// </summary>
    public IMvxViewModel ReloadViewModel(IMvxViewModel viewModel, MvxViewModelRequest request, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
    {
        viewModel.Prepare();
        viewModel.InitializeTask = MvxNotifyTask.Create(() => viewModel.Initialize());
        return viewModel;
    }

    public IMvxViewModel ReloadViewModel<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, MvxViewModelRequest request, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
    {
        viewModel.Prepare();
        viewModel.Prepare(param);
        viewModel.InitializeTask = MvxNotifyTask.Create(() => viewModel.Initialize());
        return viewModel;
    }
}
