/*
 * Contract for building the arguments of the large B2B alert, given the action to run for going to
 * login.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.QuickLogin
{
    public interface ILargeB2BAlertArgumentsFactory
    {
        AlertArgs CreateAlertArguments(Func<Task> goToLoginViewFunc, BaseViewModel baseViewModel, bool isCloseEnabled = true, bool isFirstButtonVisible = true, bool isSecondButtonVisible = false);
    }
}
