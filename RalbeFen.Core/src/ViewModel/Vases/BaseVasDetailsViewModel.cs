/*
 * Base for view models that show the details of one value-added service, loaded through the
 * abstract LoadVas. Construction subscribes to VasChangeMessage for the subclass's
 * ReloadRaiseButtons, and ViewDestroy drops that subscription when the view finishes. Loads go
 * through TryLoadVas, which turns a ServiceNotFoundException into an alert that closes the view.
 * After a subclass sends a request, AfterSendExecute shows the result alert, tracks analytics,
 * reloads and may broadcast a refresh.
 */
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Utils;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;

namespace RalbeFen.Core.ViewModel.Vases;

public abstract class BaseVasDetailsViewModel<TParameter> : BaseViewModel<TParameter>
{
    private MvxObservableCollection<IVasDetailsItem> _items;

    protected MvxSubscriptionToken Token;
    protected IMvxMessenger Messenger { get; }
    protected IVasesService VasesService { get; }
    protected IUserService UserService { get; }
    protected IQuickLoginFactory QuickLoginFactory { get; }
    protected readonly IList<string> VasesIdsWithWarning = new List<string> { "7046", "7082", "7083", "7084", "7085", "7136", "7137", "7138", "7139", "7183", "7184", "7185", "7186", "7187", "7188", "7189", "7190", "7191", "7192", "7193", "7194", "7195", "7196", "7197", "7198", "7283", "7284", "7285", "7286", "7287", "7288", "7289", "7290", "7252", "7253" };

    [MvxInject] public IVasAnalyticsService VasAnalyticsService { get; set; }
    public override string AnalyticsViewName { get; set; } = "VasDetailsView";
    /// <summary>
    /// Assigning a different collection instance runs the InitAndRaiseButtons hook; assigning the
    /// same instance again does not, because SetProperty then returns false.
    /// </summary>
    public MvxObservableCollection<IVasDetailsItem> Items
    {
        get => _items;
        protected set
        {
            if (SetProperty(ref _items, value))
            {
                InitAndRaiseButtons();
            }
        }
    }

    /// <summary>
    /// CreateAlertArgs sets both flags to true for every status except Info, and this class never
    /// resets them.
    /// </summary>
    protected bool AreSend;
    protected bool IsDownloadNewData;
    protected string Category;

    /// <summary>
    /// Runs the two-argument constructor first. Subclasses that call only that one leave
    /// VasesService and QuickLoginFactory null.
    /// </summary>
    protected BaseVasDetailsViewModel(
        IMvxMessenger messenger,
        IVasesService vasesService,
        IUserService userService,
        IQuickLoginFactory quickLoginFactory) : this(userService, messenger)
    {
        VasesService = vasesService;
        QuickLoginFactory = quickLoginFactory;
    }

    protected BaseVasDetailsViewModel(IUserService userService, IMvxMessenger messenger)
    {
        Messenger = messenger;
        UserService = userService;
        Title = Wording.PAGE_VAS_DETAILS_TITLE;

        // Each VasChangeMessage goes to the subclass's ReloadRaiseButtons until Token is
        // unsubscribed.
        Token = messenger.Subscribe<VasChangeMessage>(ReloadRaiseButtons);
    }

    /// <summary>
    /// The second delegate hides the progress indicator, and secondButtonAction closes this view
    /// model.
    /// </summary>
    public override Task Initialize() =>
        HandleFuncAndErrors(
            TryLoadVas,
            () => IsProgressVisible = false,
            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));

    public override void ViewDestroy(bool viewFinishing = true)
    {
        Messenger.UnsubscribeIfViewFinishing<VasChangeMessage>(viewFinishing, Token);
        base.ViewDestroy(viewFinishing);
    }

    protected abstract Task LoadVas();

    protected abstract void ReloadRaiseButtons(VasChangeMessage obj);

    protected virtual void InitAndRaiseButtons() { }

    /// <summary>
    /// Info shows the response description only for Technical services and the generic error title
    /// otherwise, and leaves the flags untouched. InfoDeactivate and all other statuses, Success
    /// included, set both flags and differ only in the icon.
    /// </summary>
    private AlertArgs CreateAlertArgs(PostVasesResult result, VasType vasType)
    {
        AlertArgs alertArgs;
        switch (result.Result)
        {
            case ResponseStatus.Info:
                alertArgs = new AlertArgs(vasType == VasType.Technical ? result.Description : Wording.PAGE_VASES_ERROR_TITLE,
                    AlertIcon.Info, result.Title, Wording.RETURN, isCloseButtonVisible: true);
                break;
            case ResponseStatus.InfoDeactivate:
                AreSend = true;
                alertArgs = new AlertArgs(result.Description, AlertIcon.Info, result.Title, Wording.OK, isCloseButtonVisible: true);
                IsDownloadNewData = true;
                break;
            default:
                AreSend = true;
                alertArgs = new AlertArgs(result.Description, AlertIcon.Success, result.Title, Wording.OK, isCloseButtonVisible: true);
                IsDownloadNewData = true;
                break;
        }

        return alertArgs;
    }

    /// <summary>
    /// The alert is awaited first, so analytics and the reload follow its return. Analytics go out
    /// for every non-Success status, but the refresh broadcast is sent only for Success and
    /// InfoDeactivate. An Info result, for example, is tracked and reloaded but not broadcast.
    /// </summary>
    protected async Task AfterSendExecute(PostVasesResult result, VasType type, string id,
        Dictionary<string, string> dictionary = null)
    {
        AlertArgs alertArgs = CreateAlertArgs(result, type);
        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

        if (result.Result != ResponseStatus.Success)
        {
            SendResultAnalytics(result, type, id, dictionary);
        }

        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            await TryLoadVas();
            if (result.Result is ResponseStatus.Success or ResponseStatus.InfoDeactivate)
            {
                Messenger.Publish(new VasRefreshMessage(this));
            }
        }, () => IsProgressVisible = false);
    }

    /// <summary>
    /// Only ServiceNotFoundException is handled here. Any other exception from LoadVas propagates
    /// to the HandleFuncAndErrors that wraps the call.
    /// </summary>
    private async Task TryLoadVas()
    {
        try
        {
            await LoadVas();
        }
        catch (ServiceNotFoundException exception)
        {
            await HandleServiceNotFound(exception);
        }
    }

    private async Task HandleServiceNotFound(Exception exception)
    {
        // The exception is recorded twice: once as an exception and once as a business error
        // carrying its message.
        AnalyticsService.TrackException(exception, AnalyticsViewName);
        AnalyticsService.TrackError(exception.Message, "businessError", AnalyticsViewName);
        IsProgressVisible = false;
        await ExecuteOrRememberFunction(async () =>
        {
            var result = await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs, AlertResult>(
                    new AlertWithImageArgs(
                        string.Empty,
                        Wording.PAGE_SERVICE_NOT_FOUND_ALERT_TITLE,
                        Wording.PAGE_SERVICE_NOT_FOUND_ALERT_DESCRIPTION,
                        true,
                        Wording.PAGE_SERVICE_NOT_FOUND_OK_BUTTON_TEXT,
                        AlertImageType.OfferNotFound))
                ;
            var whatToDo = result;
            await ExecuteOrRememberFunction(async () =>
            {
                // The property pattern is false for a null result, so in that case the view only
                // closes.
                if (whatToDo is { IsFirstButtonClicked: true })
                {
                    // The handler is registered before closing, so navigation to the services list
                    // happens once this view has disappeared, not while it is still shown.
                    OnViewDisappeared += (_, _) => NavigationService.Navigate<VasesViewModel>();
                }

                await NavigationService.Close(this);
            });
        });
    }

    private void SendResultAnalytics(PostVasesResult result, VasType type, string id, 
        Dictionary<string, string> dictionary = null)
    {
        VasAnalyticsService.TrackVasDetailsResultStatus(Items, AnalyticsViewName, id, type, result, dictionary);
    }
}
