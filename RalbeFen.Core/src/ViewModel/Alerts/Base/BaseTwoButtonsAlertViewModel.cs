using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Alerts.Base
{
    /// <summary>
    /// Alert with a first and a second button; texts, buttons and commands come from the shared
    /// alert base.
    /// </summary>
    public abstract class BaseTwoButtonsAlertViewModel<TArgs> : Alerts.BaseAlertViewModel<TArgs>
        where TArgs : BaseAlertArgs
    {
    }
}
