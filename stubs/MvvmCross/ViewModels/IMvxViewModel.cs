// Stands in for MvvmCross (IMvxViewModel): a view model with the lifecycle that navigation and views call.
namespace MvvmCross.ViewModels;

public interface IMvxViewModel
{
    void ViewCreated();
    void ViewAppearing();
    void ViewAppeared();
    void ViewDisappearing();
    void ViewDisappeared();
    void ViewDestroy(bool viewFinishing = true);
    void Prepare();
    Task Initialize();
    MvxNotifyTask InitializeTask { get; set; }
}

public interface IMvxViewModel<in TParameter> : IMvxViewModel
{
    void Prepare(TParameter parameter);
}

public interface IMvxViewModelResult<TResult> : IMvxViewModel
{
    TaskCompletionSource<object> CloseCompletionSource { get; set; }
}

public interface IMvxViewModel<in TParameter, TResult> : IMvxViewModel<TParameter>, IMvxViewModelResult<TResult>
{
}
