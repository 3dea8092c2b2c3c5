/*
 * Lock screen arguments naming the view model and arguments to continue to, plus an optional
 * action, skip and back flags, screen type and optional pin hash.
 */
using System;
using RalbeFen.Core.Model.Lock;

namespace RalbeFen.Core.Model.NavigationArgs;

public class LockViewArgs : IBaseArgs
{
    public Type NextViewModel { get; set; }

    public IBaseArgs NextViewModelArgs { get; set; }

    public Action? Action { get; set; }

    public ScreenType ScreenType { get; set; }

    public bool CanSkip { get; set; }

    public bool CanGoBack { get; set; }

    public string? PinHash { get; set; }

    /// <summary>
    /// Defaults give a Normal screen that can be neither skipped nor left by going back, with no
    /// action or pin hash.
    /// </summary>
    public LockViewArgs(
        Type nextViewModel,
        IBaseArgs nextViewModelArgs,
        Action? action = null,
        bool canSkip = false,
        bool canGoBack = false,
        ScreenType screenType = ScreenType.Normal,
        string? pinHash = null)
    {
        NextViewModel = nextViewModel;
        NextViewModelArgs = nextViewModelArgs;
        Action = action;
        CanSkip = canSkip;
        CanGoBack = canGoBack;
        ScreenType = screenType;
        PinHash = pinHash;
    }
}
