/*
 * Drives a detail screen that lets the user activate, deactivate or modify a value-added service,
 * or activate a pending gift instead. LoadVas fetches the detail info through the subclass's
 * GetVasDetailsInfo, fills Items and moves hidden text-edit parameters aside. InitAndRaiseButtons
 * then wires commands onto the loaded items, and these lead through AskAndExecuteAction and
 * SendExecute to the service call. The shared RequestData, _vasDetailsInfo and Items must be
 * populated by LoadVas before any command runs. Button enablement is recomputed from the current
 * service status, parameter validity and the information-email rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases;

public abstract class BaseStandardVasDetailsViewModel<TParameter> : BaseVasDetailsViewModel<TParameter>
{
    #region Members

    /// <summary>
    /// Number of trailing items that revealed parameters are inserted before; with 7 items a
    /// revealed one goes to index 5.
    /// </summary>
    private const int ITEMS_AFTER_PARAMS = 2;

    private readonly IGiftOfferActivateService _giftOfferActivateService;
    /// <summary>
    /// Null until LoadVas finishes, so the email check treats the screen as not ready before then.
    /// </summary>
    private VasDetailsInfo _vasDetailsInfo;
    /// <summary>
    /// Parameters flagged IsHide, taken out of Items on load and put back one at a time by
    /// AddOrRemoveItem.
    /// </summary>
    private List<VasDetailsParamTextEditItem> _vasItemsToHide;

    #endregion

    public BaseStandardVasDetailsViewModel(IMvxMessenger messenger, IVasesService vasesService, IQuickLoginFactory quickLoginFactory,
                                           IUserService userService, IGiftOfferActivateService giftOfferActivateService)
        : base(messenger, vasesService, userService, quickLoginFactory)
    {
        _giftOfferActivateService = giftOfferActivateService;
    }

    protected GiftInfo GiftInfo { get; set; }

    protected VasRequestData RequestData { get; set; }

    /// <summary>
    /// Implemented by each subclass to fetch the detail items, cache flags and email requirements
    /// for the request.
    /// </summary>
    protected abstract Task<VasDetailsInfo> GetVasDetailsInfo(VasRequestData requestData, string category, DataStrategy dataStrategy, GiftInfo giftInfo);

    #region LoadVas

    protected override async Task LoadVas()
    {
        IsProgressVisible = true;
        ErrorMessage = string.Empty;

        // A forced refresh skips the cache; otherwise cached data is reused when present.
        var cacheStrategy = IsDownloadNewData ? DataStrategy.NoCache : DataStrategy.NewIfNotCached;

        _vasDetailsInfo = await GetVasDetailsInfo(RequestData, Category, cacheStrategy, GiftInfo);
        Items = new MvxObservableCollection<IVasDetailsItem>(_vasDetailsInfo.InitialVasDetailsItems);
        // Must run after Items is replaced, because it removes items from the new collection.
        HideParameterIfNeeded();

        // A null or empty package id is reported as an empty string.
        VasAnalyticsService.TrackVasDetailsInfo(Items, AnalyticsViewName, RequestData.ServiceId, VasType.Vas,
                                                 UserService.ActiveUser.LoginType, new Dictionary<string, string> { { "packageId", !string.IsNullOrEmpty(RequestData.PackageId) ? RequestData.PackageId : string.Empty }, { "vasStatus", VasesService.CurrentStatus.ToString() } });
    }

    #endregion

    #region InitAndRaiseButtons

    protected override void InitAndRaiseButtons()
    {
        var secondButtonItem = Items.OfType<VasDetailsSecondButtonItem>().FirstOrDefault();

        if (secondButtonItem != null)
        {
            secondButtonItem.Command = new MvxCommand(AddOrRemoveItem);
        }

        var vasDetailsButtonItem = Items.OfType<VasDetailsButtonItem>().FirstOrDefault();

        if (vasDetailsButtonItem == null)
        {
            return;
        }

        // Quick-login buttons get a login command; the others go through the warning prompt and
        // are enabled by CanExecuteVasStatusChangeCommand.
        vasDetailsButtonItem.Command = !vasDetailsButtonItem.IsQuickLogin
                                           ? new MvxAsyncCommand(async () => await AskAndExecuteAction(), CanExecuteVasStatusChangeCommand)
                                           : QuickLoginFactory.CreateLogInCommand(AnalyticsViewName);

        // Makes the view query the new command's enabled state right away.
        vasDetailsButtonItem.Command.RaiseCanExecuteChanged();

        foreach (var vasParam in Items.OfType<IVasDetailsParameterItem>().ToList())
        {
            // Each parameter's save runs the modify path and is enabled only when that parameter
            // is valid and the modification email rule holds.
            vasParam.SaveCommand = new MvxAsyncCommand(async () => await AskAndExecuteAction(true), () => vasParam.IsValid && IsInformationEmailConditionSatisfied(true));
        }
    }

    private async Task AskAndExecuteAction(bool isModify = false)
    {
        // The confirmation alert appears only for active services in the warning list; closing it
        // or choosing cancel sends nothing.
        if (VasesService.CurrentStatus == StatusType.Active && VasesIdsWithWarning.Contains(RequestData.ServiceId))
        {
            var navigationArgs = new AlertArgs(Wording.PAGE_VASES_WARNING_DESCRIPTION, AlertIcon.Info,
                                               Wording.PAGE_VASES_WARNING_TITLE, Wording.PAGE_VASES_BUTTON, Wording.CANCEL, isCloseButtonVisible: true);

            var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(navigationArgs);

            if (result.IsFirstButtonClicked)
            {
                await SendExecute(isModify);
            }
        }
        else
        {
            await SendExecute(isModify);
        }
    }

    #endregion

    #region Modify / Send Execute

    private async Task SendExecute(bool isModify = false)
    {
        // The second delegate sets IsProgressVisible back to false.
        await HandleFuncAndErrors(async () =>
                                  {
                                      IsProgressVisible = true;
                                      ErrorMessage = string.Empty;
                                      AreSend = false;

                                      // A pending gift takes priority, so neither send nor modify
                                      // runs and isModify is ignored.
                                      if (ShouldActivateGift())
                                      {
                                          await _giftOfferActivateService.ActivateGiftAndShowSuccessAlert(RequestData.Msisdn, GiftInfo, this);
                                      }
                                      else
                                      {
                                          var result = isModify ? await ModifyAction() : await SendAction();

                                          await AfterSendExecute(result, VasType.Vas, RequestData.ServiceId, new Dictionary<string, string> { { "packageId", !string.IsNullOrEmpty(RequestData.PackageId) ? RequestData.PackageId : string.Empty } });
                                      }
                                  },
                                  () =>
                                  {
                                      IsProgressVisible = false;
                                  });
    }

    private bool ShouldActivateGift()
    {
        // True only for a gift that is present, not yet activated, on a deactivated service.
        return GiftInfo != null && GiftInfo.Status != GiftStatus.Activated && VasesService.CurrentStatus == StatusType.Deactive;
    }

    private void SendAnalytics(string decision)
    {
        var analyticsParametersSet = new AnalyticsParametersSet
        {
            ScreenName = AnalyticsViewName,
            Parameters = new Dictionary<string, string> { { "packageId", !string.IsNullOrEmpty(RequestData.PackageId) ? RequestData.PackageId : string.Empty } }
        };

        VasAnalyticsService.TrackVasDetailsChangeStatus(Items, RequestData.ServiceId, VasType.Vas, decision,
                                                          analyticsParametersSet, RequestData.Msisdn);
    }

    private Task<PostVasesResult> SendAction()
    {
        var parameters = GetVasActiveParameters();
        // The analytics label follows the status before the call: active means deactivate,
        // anything else means activate.
        SendAnalytics(VasesService.CurrentStatus == StatusType.Active ? "deactivate" : "activate");

        // RequestData is shared and mutated, so each call overwrites the previous call's
        // parameters.
        RequestData.Parameters = parameters;

        // When email is not required, InformationEmail keeps whatever value it already held.
        if (_vasDetailsInfo.IsEmailRequiredForSwitching)
        {
            RequestData.InformationEmail = _vasDetailsInfo.InformationEmailEditItem?.Value ?? string.Empty;
        }
        return VasesService.SendService(RequestData, this);
    }

    private Task<PostVasesResult> ModifyAction()
    {
        var parameters = GetVasModifyParameters();
        // Active services report "modification"; others report "activate".
        SendAnalytics(VasesService.CurrentStatus == StatusType.Active ? "modification" : "activate");

        RequestData.Parameters = parameters;

        if (_vasDetailsInfo.IsEmailRequiredForModification)
        {
            RequestData.InformationEmail = _vasDetailsInfo.InformationEmailEditItem?.Value ?? string.Empty;
        }

        return VasesService.ModifyService(RequestData, this);
    }

    #endregion

    #region Get Parameters

    /// <summary>
    /// Deactivating an active service sends an empty parameter list; any other status sends the
    /// valid parameters.
    /// </summary>
    private IEnumerable<VasParameter> GetVasActiveParameters()
    {
        if (VasesService.CurrentStatus != StatusType.Active)
        {
            return GetVasParameters();
        }

        IEnumerable<VasParameter> parameters = new List<VasParameter>();

        return parameters;
    }

    private IEnumerable<VasParameter> GetVasModifyParameters()
    {
        return GetVasParameters();
    }

    private IEnumerable<VasParameter> GetVasParameters()
    {
        // Both branches reduce to IsValid, so every valid parameter is sent whether it is
        // mandatory or not.
        return Items.OfType<IVasDetailsParameterItem>().ToList()
                    .Where(parameter => (parameter.IsValid && parameter.IsMandatory) ||
                                        (parameter.IsValid && !parameter.IsMandatory))
                    .Select(parameter => parameter.Parameter).ToList();
    }

    #endregion

    #region Reload RaiseButtons

    protected override void ReloadRaiseButtons(VasChangeMessage obj)
    {
        // Only the main button is re-evaluated on a status change message; parameter save commands
        // are not.
        Items.OfType<VasDetailsButtonItem>().FirstOrDefault()?.Command.RaiseCanExecuteChanged();
    }

    #endregion

    #region CanExecute Commands

    private bool CanExecuteVasStatusChangeCommand()
    {
        // A send in progress or an unmet switching email requirement disables the button before
        // the status is checked.
        if (AreSend || !IsInformationEmailConditionSatisfied(false))
        {
            return false;
        }

        switch (VasesService.CurrentStatus)
        {
            case StatusType.Active:
                return true;
            // A deactivated service can be activated when it has no parameters or when every
            // mandatory one is valid; invalid optional ones do not block it.
            case StatusType.Deactive:
            {
                var parameters = Items.OfType<IVasDetailsParameterItem>().ToList();

                if (!parameters.Any())
                {
                    return true;
                }

                foreach (var parameter in parameters)
                {
                    if (parameter.IsMandatory && !parameter.IsValid)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        // Any status other than active or deactive keeps the button disabled.
        return false;
    }

    #endregion

    #region Items Operations

    private void HideParameterIfNeeded()
    {
        _vasItemsToHide = Items.OfType<VasDetailsParamTextEditItem>()
                               .Where(item => item.IsHide)
                               .ToList();

        // The removed items stay in _vasItemsToHide so the second button can restore them.
        Items.RemoveItems(_vasItemsToHide);
    }

    #endregion

    #region Validation Helpers

    private bool IsInformationEmailConditionSatisfied(bool forModification)
    {
        if (_vasDetailsInfo == null)
        {
            return false;
        }

        var isEmailEditRequired = forModification
                                      ? _vasDetailsInfo.IsEmailRequiredForModification
                                      : _vasDetailsInfo.IsEmailRequiredForSwitching;

        // When email is required but no email item exists, the check fails.
        return !isEmailEditRequired || (_vasDetailsInfo.InformationEmailEditItem?.IsValid ?? false);
    }

    private void AddOrRemoveItem()
    {
        // Does nothing when no hidden parameter remains or when nothing was loaded yet.
        if (_vasItemsToHide == null || !_vasItemsToHide.Any())
        {
            return;
        }

        // Items are revealed in their original order, one per tap.
        var item = _vasItemsToHide.First();
        Items.Insert(Items.Count - ITEMS_AFTER_PARAMS, item);
        _vasItemsToHide.Remove(item);

        if (_vasItemsToHide.Count == 0)
        {
            // After the last hidden parameter is shown, the reveal button itself is removed.
            Items.Remove(Items.OfType<VasDetailsSecondButtonItem>().First());
        }
    }

    #endregion
}
