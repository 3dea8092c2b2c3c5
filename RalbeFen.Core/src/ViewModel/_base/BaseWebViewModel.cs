using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Utils;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;

using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base;

/// <summary>
/// Is using with <see cref="Services.WebView.IWebViewService"/> method CanAddAccountCookies to add cookies if needed.
/// <see cref="BaseViewModel{TParameter}"/> Use this instead of BaseWebViewModel, BaseResultWebViewModel or
/// BaseResultModel if you need to show something inside webView.
/// </summary>
public abstract class BaseWebViewModel : BaseViewModel<WebViewArgs>
{
    #region Members

    private readonly IMvxMainThreadAsyncDispatcher _mainThreadAsyncDispatcher;
    private readonly IDialogService _dialogService;
    private string _url;
    private bool _isIdentityNeeded;
    private string _webIdentity;
    private WebViewUrlParametersType _urlParametersType;
    private bool _showClosingPopUp;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="BaseWebViewModel"/> class.
    /// </summary>
    /// <param name="webViewService">The web view execWebService.</param>
    /// <param name="platformUtils">The platform utils.</param>
    /// <param name="mainThreadAsyncDispatcher">The main thread async dispatcher.</param>
    /// <param name="dialogService">The dialog service.</param>
    protected BaseWebViewModel(IWebViewService webViewService, IPlatformUtils platformUtils,
                               IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, IDialogService dialogService)
    {
        PlatformUtils = platformUtils;
        _mainThreadAsyncDispatcher = mainThreadAsyncDispatcher;
        _dialogService = dialogService;
        WebViewService = webViewService;

        // Runs last so the command can read every injected service; GoBackCommand stays null until
        // this returns.
        InitializeCommands();
    }

    #region Properties

    /// <summary>
    /// Indicates if the dark mode in the webview is enabled.
    /// </summary>
    protected static bool IsDarkModeEnabled => AppSettings.OperatingSystemTheme == ControlTheme.Dark;

    /// <summary>
    /// Gets the platform utils.
    /// </summary>
    protected readonly IPlatformUtils PlatformUtils;

    /// <summary>
    /// Gets the web view execWebService.
    /// </summary>
    protected IWebViewService WebViewService { get; }

    /// <summary>
    /// Gets additional cookies if needed.
    /// </summary>
    public virtual Dictionary<string, string> AdditionalCookies => WebViewService.GetAdditionalCookies(IsIdentityNeeded, IsDarkModeEnabled);

    /// <summary>
    /// Gets additional headers if needed.
    /// </summary>
    public virtual Dictionary<string, string> AdditionalHeaders => WebViewService.GetRequestSourceAdditionalHeaders(IsIdentityNeeded);

    /// <summary>
    /// Gets a value indicating whether it is needed to show the arrow.
    /// </summary>
    public bool IsArrowShown { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether it is needed to show closing pop up.
    /// </summary>
    public bool ShowClosingPopUp
    {
        get => _showClosingPopUp;
        set => SetProperty(ref _showClosingPopUp, value);
    }

    /// <summary>
    /// Gets the go back command.
    /// </summary>
    public IMvxAsyncCommand GoBackCommand { get; private set; }

    /// <summary>
    /// Gets the URL.
    /// </summary>
    public string Url
    {
        // The getter rebuilds the address on every read from the raw value, the parameter type and
        // the identity flag, so a change to any of the three alters what the next read returns.
        get => WebViewService.PrepareUrl(_url, UrlParametersType, IsIdentityNeeded);
        protected set => SetProperty(ref _url, value);
    }

    /// <summary>
    /// Gets a value indicating whether this instance is identity needed.
    /// </summary>
    public bool IsIdentityNeeded
    {
        get => _isIdentityNeeded;
        protected set => SetProperty(ref _isIdentityNeeded, value);
    }

    /// <summary>
    /// Gets the web identity.
    /// </summary>
    public string WebIdentity
    {
        get => _webIdentity;
        private set => SetProperty(ref _webIdentity, value);
    }

    /// <summary>
    /// Gets or sets the type of the URL parameters.
    /// </summary>
    public WebViewUrlParametersType UrlParametersType
    {
        get => _urlParametersType;
        protected set => SetProperty(ref _urlParametersType, value);
    }

    #endregion

    /// <inheritdoc />
    public override Task Initialize() => HandleFuncAndErrors(ProceedInitialisation, null, string.Empty, string.Empty,
                                                             () => Task.FromResult(true));

    /// <inheritdoc />
    public override void Prepare(WebViewArgs parameter)
    {
        Title = parameter.Title;
        // Set before Url so that when the Url change is raised, the getter already builds with the
        // new parameter type and identity flag.
        UrlParametersType = parameter.UrlParametersType;
        // Identity is only requested when the caller asks for it and the address passes
        // CheckUrlDomain, so an address that fails the check never gets the identity cookies or
        // headers.
        IsIdentityNeeded = parameter.IsIdentityNeeded && parameter.Url.CheckUrlDomain();
        Url = parameter.Url;
        ShowClosingPopUp = parameter.ShowClosingPopUp;

        if (!string.IsNullOrEmpty(parameter.AnalyticsViewName))
        {
            AnalyticsViewName = parameter.AnalyticsViewName;
        }
    }

    /// <summary>
    /// Open external web.
    /// </summary>
    /// <param name="url">The URL.</param>
    public void OpenExternalWeb(string url) => PlatformUtils.OpenUrl(url);

    /// <inheritdoc />
    protected override Task HandleDemoException(Action afterExecuteFunc) => GoToDemoAlert();

    /// <summary>
    /// Proceed initialisation by async.
    /// </summary>
    protected virtual async Task ProceedInitialisation() => await GetWebIdentity();

    /// <summary>
    /// Return if account cookies can be added.
    /// </summary>
    public bool CanAddAccountCookies => WebViewService.CanAddAccountCookies();

    private async Task GetWebIdentity()
    {
        // Cleared first so a binding never shows the identity of an earlier load while the new one
        // is awaited.
        WebIdentity = string.Empty;
        WebIdentity = await WebViewService.GetWebIdentity(this);

        // Checked after the identity call because Url is read through PrepareUrl; an address that
        // cannot open inside the app is handed to the platform and this screen closes.
        if (!Url.CanOpenInternally())
        {
            await ExecuteOrRememberFunction(
                async () =>
                {
                    // OpenUrl is sent to the main thread, and the close only starts after it has
                    // finished.
                    await _mainThreadAsyncDispatcher.ExecuteOnMainThreadAsync(() => OpenExternalWeb(Url));
                    await
                        NavigationService.Close(this);
                });
        }
    }

    private void InitializeCommands()
    {
        GoBackCommand = new MvxAsyncCommand(
            async () =>
            {
                // With no arrow shown, back closes straight away, with no confirmation and no
                // tracking.
                if (!IsArrowShown)
                {
                    await Close();
                    return;
                }

                // If the user declines the confirmation the screen stays open and no exit is
                // tracked.
                if (ShowClosingPopUp && !await _dialogService.ConfirmAsync(
                    new ConfirmConfig
                    {
                        Message = Wording.PAGE_WEBVIEW_CLOSE_CONFIRMATION, OkText = Wording.AGREE, CancelText = Wording.CANCEL
                    })
                )
                {
                    return;
                }

                // Reached only when there is no popup or the user confirmed it.
                AnalyticsService.TrackButtonClick("confirmedExitWebView", AnalyticsViewName);
                await Close();
            });
    }
}

/// <summary>
/// Is using when <see cref="Services.WebView.IWebViewService"/> method CanAddAccountCookies 
/// to add cookies if needed and has a parameter
/// <see cref="BaseViewModel{TParameter}"/> 
/// </summary>
/// <typeparam name="TParameter">The type parameter.</typeparam>
public abstract class BaseWebViewModel<TParameter> : BaseWebViewModel, IMvxViewModel<TParameter>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BaseWebViewModel{TParameter}"/> class.
    /// </summary>
    /// <param name="webViewService">The web view execWebService.</param>
    /// <param name="platformUtils">The platform utils.</param>
    /// <param name="mainThreadAsyncDispatcher">The main thread async dispatcher.</param>
    /// <param name="dialogService">The dialog service.</param>
    protected BaseWebViewModel(IWebViewService webViewService, IPlatformUtils platformUtils,
                               IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, IDialogService dialogService) :
        base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
    {
    }

    /// <inheritdoc/>
    public abstract void Prepare(TParameter parameter);
}
