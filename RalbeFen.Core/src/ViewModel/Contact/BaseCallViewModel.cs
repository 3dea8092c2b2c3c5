/*
 * Drives a web view that hosts a click-to-call page. Initialize either routes demo mode to
 * HandleDemoException or loads the page through LoadRequestInteraction. After loading,
 * WebViewLoaded injects a script that asks OPLWCGWE for the mobile config, plus a timeout script.
 * MobileConfigReceived turns the returned JSON into MobileConfig and hands control to the
 * subclass, while CheckTimeout shows the error page if no config arrived. _canShowErrorPage lets
 * only one error page open until a reload or close resets it.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Utils;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.ViewModel.Contact;

public abstract class BaseCallViewModel<TParameter> : BaseContactWebViewViewModel<TParameter>
{
    /// <summary>
    /// {0} takes the GetArguments text as is, and {1} is appended as script after the local
    /// jsonConfig variable is set; the doubled braces are literal braces for string.Format.
    /// </summary>
    private const string GET_MOBILE_CONFIG_FUNCTION = @"OPLWCGWE.getMobileConfig({0}, function(config) {{ 
                    var jsonConfig = JSON.stringify(config); 
                    {1} }});";

    private const string REGISTER_MOBILE_CALL_ME_BACK_FUNCTION = "OPLWCGWE.registerMobileCallMeBack({0});";

    public const string ON_MOBILE_CONFIG_RECEIVED = "OnMobileConfigReceived";
        
    /// <summary>
    /// Must match the jsonConfig variable name in GET_MOBILE_CONFIG_FUNCTION, or callers reading it
    /// get nothing.
    /// </summary>
    public const string JSON_CONFIG = "jsonConfig";

    /// <summary>
    /// Cleared when an error page opens. Set again by LoadRequest or by closing from the error
    /// page.
    /// </summary>
    private bool _canShowErrorPage = true;
    
    private readonly IJsonSerializer _jsonSerializer;
    
    protected readonly IClick2CallService Click2CallService;
    
    protected string NumberToCallBackField;
        
    protected MobileConfigResponse MobileConfig;

    /// <summary>
    /// Read by CheckTimeout and cleared by LoadRequest, so each page load waits for its own config.
    /// </summary>
    private bool _isMobileConfigReceived;

    /// <summary>
    /// Recomputed on every read, so the URL always carries the current UTC date.
    /// </summary>
    public string ClickToCallUrl => GetUrlWithCurrentDate();

    public virtual string NumberToCallBack
    {
        get => NumberToCallBackField;
        set => SetProperty(ref NumberToCallBackField, value);
    }

    protected BaseCallViewModel(IClick2CallService click2CallService, IJsonSerializer jsonSerializer)
    {
        _jsonSerializer = jsonSerializer;
        Click2CallService = click2CallService;
    }

    public string GetMobileConfigJavaScript(string methodName)
    {
        var functionParameters = GetArguments();

        // With arguments 'x' and methodName cb(jsonConfig); the result calls
        // OPLWCGWE.getMobileConfig('x', …), and inside the callback jsonConfig is set before
        // cb(jsonConfig); runs.
        var function = string.Format(GET_MOBILE_CONFIG_FUNCTION, functionParameters, methodName);

        Log.Debug(this, function, nameof(GetMobileConfigJavaScript));

        return function;
    }
        
    public async Task MobileConfigReceived(string config)
    {
        try
        {
            // Set before parsing, so malformed JSON still counts as received; the catch shows the
            // error here, and CheckTimeout does not show it again.
            _isMobileConfigReceived = true;
            Log.Debug(this, "config: " + config, nameof(MobileConfigReceived));
            MobileConfig = _jsonSerializer.Deserialize<MobileConfigResponse>(config);
            // Exceptions from the subclass override are also caught and lead to the error page.
            AfterMobileConfigReceived();
        }
        catch (Exception)
        {
            Log.Error(this, "Couldn't deserialize config for c2c", nameof(MobileConfigReceived));
            await ShowC2CError();
        }

        // Runs after both success and failure, so the spinner never stays up.
        IsProgressVisible = false;
    }
        
    protected abstract string GetArguments();
        
    protected abstract void AfterMobileConfigReceived();

    public override Task Initialize()
    {
        return ExecuteOrRememberFunction(async () =>
        {
            // In demo mode the page is never loaded.
            if (AppSettings.ApiServerScenario == ApiServerScenario.Demo)
            {
                await HandleDemoException(null);
            }
            else
            {
                LoadRequest();
            }
        });
    }

    public async Task ShowC2CError()
    {
        if (!_canShowErrorPage)
        {
            return;
        }
            
        AnalyticsService.TrackException("click2CallError", AnalyticsViewName);

        _canShowErrorPage = false;
            
        await GoToErrorPage(Wording.ERROR_DEFAULT_MESSAGE, () =>
        {
            // Retry reloads the page on the main thread, which also re-enables the error page.
            InvokeOnMainThread(LoadRequest, true);
            return Task.FromResult(true);

        }, string.Empty, string.Empty, async () =>
        {
            await ExecuteOrRememberFunction(async () =>
            {
                // Re-enabled before closing, so a later failure can show the page again.
                _canShowErrorPage = true;

                await NavigationService.Close(this);
            });
        });
    }

    public override async Task CheckTimeout()
    {
        Log.Debug(this);

        if (!_isMobileConfigReceived)
        {
            await ShowC2CError();
        }
    }
        
    public void WebViewLoaded(string checkTimeoutCallback, string methodName)
    {
        var getMobileConfigJavaScript = GetMobileConfigJavaScript(methodName);

        InjectJs(getMobileConfigJavaScript);
        // EventCloserSetTimeout is a format string whose {0} receives the name of the timeout
        // callback.
        InjectJs(string.Format(EventCloserSetTimeout, checkTimeoutCallback));
    }

    private static string GetUrlWithCurrentDate()
    {
        // Eight digits: four for the year, then two each for month and day.
        var stringDate = TimeProvider.Current.UtcNow.ToString("yyyyMMdd");
            
        return string.Format(GlobalSettings.ContactClickToCallUrl, stringDate);
    }

    protected void RegisterCallMeBack()
    {
        // Depends on MobileConfig, so call this only after AfterMobileConfigReceived has run.
        var args = Click2CallService.GetRegisterMobileCallMeBackArgs(MobileConfig, NumberToCallBack);
            
        var registerCallMeBack = string.Format(REGISTER_MOBILE_CALL_ME_BACK_FUNCTION, args);
            
        InjectJsInteraction.Raise(registerCallMeBack);
    }

    private void LoadRequest()
    {
        // Resets all three pieces of state before raising the load, so a fresh attempt starts
        // clean.
        _canShowErrorPage = true;

        IsProgressVisible = true;

        _isMobileConfigReceived = false;
            
        LoadRequestInteraction.Raise();
    }
}
