// Stands in for MvvmCross (IMvxAppStart): shows the first screen once.
namespace MvvmCross.ViewModels;

public interface IMvxAppStart
{
    void Start(object hint = null);
    Task StartAsync(object hint = null);
    bool IsStarted { get; }
    void ResetStart();
}
