// Stands in for MvvmCross (MvxAppStart, MvxAppStart<TViewModel>): StartAsync runs ApplicationStartup,
// then navigates to the first view model, once until ResetStart.
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels;

public abstract class MvxAppStart : IMvxAppStart
{
    private int _isStarted;

    protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
    {
        Application = application;
        NavigationService = navigationService;
    }

    protected IMvxApplication Application { get; }
    protected IMvxNavigationService NavigationService { get; }

    public bool IsStarted => _isStarted != 0;

    public void Start(object hint = null) => StartAsync(hint).GetAwaiter().GetResult();

    public virtual async Task StartAsync(object hint = null)
    {
        if (Interlocked.CompareExchange(ref _isStarted, 1, 0) == 1)
            return;
        var applicationHint = await ApplicationStartup(hint).ConfigureAwait(false);
        await NavigateToFirstViewModel(applicationHint ?? hint).ConfigureAwait(false);
    }

    /// <summary>
    /// This stub passes the hint straight through and never calls Application.Startup, whose result
    /// MvvmCross's ApplicationStartup returns as the hint.
    /// </summary>
    protected virtual Task<object> ApplicationStartup(object hint = null) => Task.FromResult(hint);

    protected abstract Task NavigateToFirstViewModel(object hint = null);

    public virtual void ResetStart() => Interlocked.Exchange(ref _isStarted, 0);
}

public class MvxAppStart<TViewModel> : MvxAppStart where TViewModel : IMvxViewModel
{
    public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService) : base(application, navigationService)
    {
    }

    protected override Task NavigateToFirstViewModel(object hint = null) => NavigationService.Navigate<TViewModel>();
}
