/*
 * Holds the next view model type and its optional arguments.
 */
using System;

namespace RalbeFen.Core.Model.NavigationArgs;

public class AppUpdateArgs : BaseAlertArgs
{
    public Type NextViewModel { get; set; }

    public IBaseArgs? NextViewModelArgs { get; set; }

    /// <summary>
    /// Uses the parameterless base constructor, so every alert text, action and flag stays null or
    /// false.
    /// </summary>
    public AppUpdateArgs(Type nextViewModel)
    {
        NextViewModel = nextViewModel;
    }

    public AppUpdateArgs(Type nextViewModel, IBaseArgs nextViewModelArgs)
    {
        NextViewModel = nextViewModel;
        NextViewModelArgs = nextViewModelArgs;
    }
}
