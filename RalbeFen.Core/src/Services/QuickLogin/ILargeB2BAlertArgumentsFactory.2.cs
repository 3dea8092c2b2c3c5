/*
 * Builds AlertArgs for an alert, taking the login navigation as a Func<Task> delegate together
 * with flags for the close action and two buttons.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.QuickLogin
{
    public interface ILargeB2BAlertArgumentsFactory
    {
        /// <summary>
        /// With defaults the alert is closable and only the first button is visible.
        /// </summary>
        AlertArgs CreateAlertArguments(Func<Task> goToLoginViewFunc, BaseViewModel baseViewModel, bool isCloseEnabled = true, bool isFirstButtonVisible = true, bool isSecondButtonVisible = false);
    }
}
