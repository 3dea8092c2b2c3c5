/*
 * Runs the details screen for a technical value-added service. Prepare stores the navigation args
 * and builds the shared request object, LoadVas fetches the detail items, and InitAndRaiseButtons
 * attaches commands to the loaded items according to their item type. Every button and save
 * command goes through AskAndExecuteAction, which may show a warning alert and a confirmation
 * dialog before SendExecute runs either a plain send or a modify send. The modify path copies
 * valid parameter values from the items into the shared request, and it may return an
 * informational result itself without calling the service. After each completed send the request
 * object is rebuilt, so operation name and data start empty for the next action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasDetailsTechnicalViewModel : BaseVasDetailsViewModel<VasesTechnicalArgs>
    {
        private readonly IDialogService _dialogService;

        /// <summary>
        /// SendAction compares the operation name with this value to choose the analytics decision.
        /// </summary>
        private const string DEACTIVATION_COMPLAINT = "DEACTIVATION_SS";

        /// <summary>
        /// ModifyAction lets this operation reach the service even when the collected parameters
        /// are incomplete.
        /// </summary>
        private const string DEACTIVATION = "DEACTIVATION";

        /// <summary>
        /// Request state shared by the send, modify and navigation paths. SendExecute and
        /// SaveVasModifyParameters change it in place, and it is replaced after every completed
        /// send.
        /// </summary>
        private VasTechRequestData _requestData;

        /// <summary>
        /// Set by a radio item's CancelCommand just before navigating to the extended screen. When
        /// the user dismisses the warning alert, this option's command is executed to restore the
        /// earlier selection.
        /// </summary>
        private VasParamRadioButtonItem _oldActiveItem;

        private VasesTechnicalArgs _vasTechnicalArgs;

        public VasDetailsTechnicalViewModel(IMvxMessenger messenger, IVasesService vasesService,
            IUserService userService, IQuickLoginFactory quickLoginFactory, IDialogService dialogService)
            : base(messenger, vasesService, userService, quickLoginFactory)
        {
            _dialogService = dialogService;
        }

        public override void Prepare(VasesTechnicalArgs parameter)
        {
            // A null argument leaves _vasTechnicalArgs and _requestData unset.
            if (parameter == null)
            {
                return;
            }

            Category = parameter.Category;
            // Must be assigned before CreateRequestData runs, because that method reads Msisdn and
            // ServiceId from these args.
            _vasTechnicalArgs = parameter;
            _requestData = CreateRequestData();
        }

        protected override async Task LoadVas()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;
            // When IsDownloadNewData is set the cache is bypassed; otherwise cached data is used
            // if present.
            var dataStrategy = IsDownloadNewData ? DataStrategy.NoCache : DataStrategy.NewIfNotCached;
            var vasDetailsInfo = await VasesService.GetVasById(_requestData, Category, this, dataStrategy);
            // The collection is replaced, so commands on the previous items do not carry over
            // until InitAndRaiseButtons runs again.
            Items = new MvxObservableCollection<IVasDetailsItem>(vasDetailsInfo.InitialVasDetailsItems);
            if ("PiggyBank".Equals(_requestData.ServiceId))
            {
                Messenger.Publish(new RefreshMessage(this, typeof(PrepaidNumberViewModel)));
            }

            VasAnalyticsService.TrackVasDetailsInfo(Items, AnalyticsViewName, _requestData.ServiceId,
                VasType.Technical, UserService.ActiveUser.LoginType);
        }

        /// <summary>
        /// Only group items have their save availability re-evaluated when a change message
        /// arrives.
        /// </summary>
        protected override void ReloadRaiseButtons(VasChangeMessage obj)
        {
            foreach (var item in Items.OfType<VasDetailsParamGroupsItem>())
            {
                item.SaveCommand?.RaiseCanExecuteChanged();
            }
        }
        
        protected override void InitAndRaiseButtons()
        {
            // Operation-style items get a Command with no CanExecute guard, while the parameter
            // item types get a SaveCommand guarded by CanExecute.
            InitializeButtonCommands<VasDetailsSpecialButtonItem>();
            InitializeButtonCommands<VasDetailsButtonItem>();
            InitializeButtonCommands<VasDetailsOperationItem>();
            InitializeSaveCommands<VasDetailsParamGroupsItem>();
            InitializeSaveCommands<VasDetailsParamRadioButtonsItem>();
            InitializeSaveCommands<VasDetailsParamTextEditItem>();
        }

        private async Task SendExecute(string operationName, bool isOperationModify = false)
        {
            await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;
                    ErrorMessage = string.Empty;
                    // CanExecute checks AreSend first, so resetting it here stops that flag from
                    // blocking the save commands.
                    AreSend = false;
                    // The operation name is stored on the shared request because SendAction,
                    // ModifyAction and SaveVasModifyParameters all read it from there.
                    _requestData.OperationName = operationName;
                    var result = isOperationModify ? await ModifyAction() : await SendAction();
                    await AfterSendExecute(result, VasType.Technical, _requestData.ServiceId);
                    // Rebuilding clears OperationName, Data and ShouldBeParameters so a later
                    // action cannot reuse them. The callbacks that follow hide the progress
                    // indicator and close this view model, and HandleFuncAndErrors decides when
                    // each one runs.
                    _requestData = CreateRequestData();
                }, () => { IsProgressVisible = false; },
                string.Empty, string.Empty,
                () => ExecuteOrRememberFunction(() => NavigationService.Close(this)),
                null, null, null, true);
        }

        private void SendAnalytics(string decision)
        {
            var analyticParameters = new AnalyticsParametersSet
            {
                ScreenName = AnalyticsViewName
            };
            // The Msisdn and ServiceId sent to analytics come from the current request object.
            VasAnalyticsService.TrackVasDetailsChangeStatus(Items, _requestData.ServiceId,
                VasType.Technical, decision, parameters: analyticParameters, msisdn: _requestData.Msisdn);
        }

        private Task<PostVasesResult> SendAction()
        {
            // The complaint deactivation reports its own name in lower case, for example
            // "deactivation_ss".
            if (_requestData.OperationName == DEACTIVATION_COMPLAINT)
            {
                SendAnalytics(_requestData.OperationName.ToLower());
            }
            else
            {
                // The decision is the opposite of the current status: an Active service reports
                // "deactivate", and any other status reports "activate".
                SendAnalytics(VasesService.CurrentStatus == StatusType.Active ? "deactivate" : "activate");
            }

            return VasesService.SendService(_requestData, this);
        }

        private async Task<PostVasesResult> ModifyAction()
        {
            SendAnalytics("modification");
            SaveVasModifyParameters(_requestData.OperationName!);
            // Example: a matched parameter has 3 sub-parameters but only 2 have values, so
            // ShouldBeParameters is 3 and Data.Count is 2. The user then gets the info result
            // instead of a send, unless the operation is DEACTIVATION. An empty Data dictionary
            // leads to the same result.
            if (!_requestData.Data.Any() || _requestData.ShouldBeParameters != _requestData.Data.Count)
            {
                if (_requestData.OperationName != DEACTIVATION)
                {
                    return new PostVasesResult
                    {
                        Result = ResponseStatus.InfoDeactivate,
                        Description = Wording.PAGE_VASES_INFO_DESCRIPTION,
                        Title = Wording.PAGE_VASES_ERROR_TITLE
                    };
                }
            }

            return await VasesService.SendService(_requestData, this);
        }

        private void SaveVasModifyParameters(string operationName)
        {
            // The two validity clauses together keep every valid item whatever its IsMandatory
            // value. A parameter is matched on either its ButtonActionName or its Name.
            var vases = Items.OfType<IVasDetailsParameterItem>().ToList()
                .Where(parameter => (parameter.IsValid && parameter.IsMandatory) ||
                                    (parameter.IsValid && !parameter.IsMandatory))
                .Select(parameter => parameter.Parameter)
                .Where(v => (!string.IsNullOrEmpty(v.ButtonActionName) && v.ButtonActionName.Equals(operationName))
                            || (!string.IsNullOrEmpty(v.Name) && v.Name.Equals(operationName)))
                .ToList();
            // A fresh dictionary keeps values from an earlier modify out of this request.
            _requestData.Data = new Dictionary<string, string>();
            foreach (var vas in vases)
            {
                if (vas.VasParameters != null && vas.VasParameters.Any())
                {
                    // If several parameters match, each one overwrites ShouldBeParameters, so the
                    // last match sets the expected count.
                    _requestData.ShouldBeParameters = vas.VasParameters.Count;
                    foreach (var parameter in vas.VasParameters)
                    {
                        // Empty sub-values are skipped, which makes Data.Count fall below
                        // ShouldBeParameters and triggers the info result in ModifyAction.
                        if (!string.IsNullOrEmpty(parameter.Value))
                        {
                            _requestData.Data[parameter.Name] = parameter.Value;
                        }
                    }
                }
                else
                {
                    // A parameter with no sub-parameters counts as one expected value and is
                    // stored even when its value is empty.
                    _requestData.ShouldBeParameters = 1;
                    _requestData.Data[vas.Name] = vas.Value;
                }
            }
        }

        private void InitializeSaveCommands<T>() where T : class, IVasDetailsParameterItem
        {
            foreach (var parameterItem in Items.OfType<T>())
            {
                parameterItem.SaveCommand = new MvxAsyncCommand(async () =>
                {
                    // An item that reports an internal error message ignores the save tap.
                    if (!parameterItem.HasInternalErrorMessage)
                    {
                        // ButtonActionName takes precedence over Name, which matches the way
                        // SaveVasModifyParameters selects parameters by operation name.
                        await AskAndExecuteAction(string.IsNullOrEmpty(parameterItem.Parameter.ButtonActionName)
                            ? parameterItem.Parameter.Name
                            : parameterItem.Parameter.ButtonActionName, parameterItem.Parameter.ConfirmationMessage
                            , true);
                    }
                }, CanExecute);
                parameterItem.SaveCommand.RaiseCanExecuteChanged();
                if (parameterItem is VasDetailsParamRadioButtonsItem item)
                {
                    item.CancelCommand = new MvxAsyncCommand(async () =>
                    {
                        // The currently selected option is remembered first, so declining the
                        // warning alert later can reselect it. The extended screen receives the
                        // same request instance, not a copy.
                        _oldActiveItem = item.Options.FirstOrDefault(o => o.Status);
                        await NavigationService.Navigate<VasesDetailsTechnicalExtendViewModel,
                            VasTechRequestData>(_requestData);
                    });
                }
            }
        }

        private void InitializeButtonCommands<T>() where T : class, IVasDetailsOperationItem
        {
            foreach (var buttonComponent in Items.OfType<T>())
            {
                buttonComponent.Command = new MvxAsyncCommand(async () =>
                {
                    await AskAndExecuteAction(buttonComponent.Name, buttonComponent.ConfirmationMessage);
                });
                // Raising CanExecuteChanged right away makes the bound control pick up the new
                // command.
                buttonComponent.Command.RaiseCanExecuteChanged();
            }
        }

        private async Task AskAndExecuteAction(string operationName, string confirmationMessage,
            bool isOperationModify = false)
        {
            // The warning alert appears only for an active service whose ID is in
            // VasesIdsWithWarning. Every other case sends immediately without confirmation.
            if (VasesService.CurrentStatus != StatusType.Active || !VasesIdsWithWarning.Contains(_requestData.ServiceId))
            {
                await SendExecute(operationName, isOperationModify);
            }
            else
            {
                var alertArgs = new AlertArgs(Wording.PAGE_VASES_WARNING_DESCRIPTION, AlertIcon.Info,
                    Wording.PAGE_VASES_WARNING_TITLE, Wording.PAGE_VASES_BUTTON, Wording.CANCEL, true, true);
                var alertResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                if (alertResult.IsFirstButtonClicked)
                {
                    // A confirmation dialog is shown only when the item supplies a message;
                    // otherwise accepting the alert sends straight away.
                    if (!string.IsNullOrEmpty(confirmationMessage))
                    {
                        var result = await _dialogService.ConfirmAsync(new ConfirmConfig
                        {
                            Message = confirmationMessage,
                            OkText = Wording.AGREE,
                            CancelText = Wording.CANCEL
                        });

                        if (result)
                        {
                            await SendExecute(operationName, isOperationModify);
                        }
                    }
                    else
                    {
                        await SendExecute(operationName, isOperationModify);
                    }
                }
                else
                {
                    // Declining restores the remembered radio option. Nothing happens if no
                    // CancelCommand has run yet.
                    _oldActiveItem?.Command.Execute();
                }
            }
        }

        private bool CanExecute()
        {
            // While AreSend is true, every save command stays disabled regardless of the service
            // status.
            if (AreSend)
            {
                return false;
            }

            return VasesService.CurrentStatus switch
            {
                StatusType.Active => true,
                StatusType.Deactive => GetIfCanExecuteWhenVasIsDeactivate(),
                _ => false
            };
        }

        /// <summary>
        /// Only mandatory parameters must be valid; optional ones are ignored, and an empty item
        /// list returns true.
        /// </summary>
        private bool GetIfCanExecuteWhenVasIsDeactivate()
        {
            return Items.OfType<IVasDetailsParameterItem>().ToList()
                .All(vasParam => !vasParam.IsMandatory || vasParam.IsValid);
        }

        private VasTechRequestData CreateRequestData()
        {
            // Data starts as an empty dictionary, so the count and Any checks in ModifyAction
            // never meet a null.
            return new VasTechRequestData
            {
                Msisdn = _vasTechnicalArgs.Msisdn,
                ServiceId = _vasTechnicalArgs.ServiceId,
                Data = new Dictionary<string, string>()
            };
        }
    }
}
