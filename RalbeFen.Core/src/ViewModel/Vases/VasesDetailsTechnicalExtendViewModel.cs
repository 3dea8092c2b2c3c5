/*
 * A screen for extending a technical value-added service, where the user picks one radio-button
 * option and sends it as a parameter of the service request. Prepare stores the request data and
 * builds the commands, and LoadVas then fetches the service and shows a placeholder text followed
 * by its options. Save writes the chosen option's value into the request data, asks for
 * confirmation when the loaded parameter carries a message, sends the request and closes the
 * screen. The request data object is shared and changed by loading, saving and sending.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasesDetailsTechnicalExtendViewModel : BaseVasDetailsViewModel<VasTechRequestData>
    {
        private readonly IDialogService _dialogService;

        public IMvxAsyncCommand SaveCommand { get; private set; }

        public IMvxAsyncCommand CancelCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "VasDetailsExtendView";

        private IList<VasParamRadioButtonItem> _allOptions;
        private VasTechRequestData _requestData;
        private VasParameter _neededData;

        public VasesDetailsTechnicalExtendViewModel(
            IMvxMessenger messenger,
            IVasesService vasesService,
            IUserService userService,
            IQuickLoginFactory quickLoginFactory,
            IDialogService dialogService)
            : base(messenger, vasesService, userService, quickLoginFactory)
        {
            _dialogService = dialogService;
            Title = Wording.PAGE_VAS_EXTEND_TITLE;
        }

        public override void Prepare(VasTechRequestData parameter)
        {
            _requestData = parameter;
            // Guarantees a dictionary exists, so the indexer assignment in SaveCommandExecute
            // cannot hit a null Data.
            _requestData.Data ??= new Dictionary<string, string>();
            InitializeButtons();
        }

        protected override void ReloadRaiseButtons(VasChangeMessage obj)
        {
            SaveCommand?.RaiseCanExecuteChanged();
        }

        private void InitializeButtons()
        {
            // Save stays disabled until options are loaded and at least one is selected; the false
            // argument disallows concurrent executions, so a save cannot start again while one is
            // still running.
            SaveCommand = new MvxAsyncCommand(
                SaveCommandExecute,
                () => _allOptions != null && _allOptions.Any(option => option.Status),
                false);

            CancelCommand = new MvxAsyncCommand(CancelCommandExecute);
        }

        protected override async Task LoadVas()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            // A forced refresh bypasses the cache; otherwise a cached copy is used when there is
            // one.
            var dataStrategy = IsDownloadNewData ? DataStrategy.NoCache : DataStrategy.NewIfNotCached;
            var vas = await VasesService.GetVasById(_requestData, Category, this, dataStrategy);
            // Only the first radio-buttons item drives this screen, and First expects at least one
            // to be present.
            var item = vas.InitialVasDetailsItems
                .OfType<VasDetailsParamRadioButtonsItem>()
                .First();
            
            SetOptionsAndHeader(item);
            VasAnalyticsService.TrackVasDetailsInfo(Items, AnalyticsViewName, _requestData.ServiceId,
                VasType.Technical, UserService.ActiveUser.LoginType);
        }

        private void SetOptionsAndHeader(VasDetailsParamRadioButtonsItem item)
        {
            if (item == null)
            {
                return;
            }

            // Only the first option group is used; a missing group leaves _allOptions null and the
            // screen without items.
            _allOptions = item.Options.FirstOrDefault()?.AllRadioButtons;
            _neededData = item.CancelButtonParameter;

            if (_allOptions == null)
            {
                return;
            }

            // Every option is cleared so nothing is preselected and Save starts disabled.
            foreach (var option in _allOptions)
            {
                option.Status = false;
            }

            // Resulting order: the placeholder text first, then each radio button, e.g. text,
            // option A, option B.
            var items = new MvxObservableCollection<IVasDetailsItem>();
            items.AddIfNotNull(new VasDetailsTextItem(item.Placeholder));
            items.AddRange(_allOptions);

            Items = items;
        }

        private async Task SaveCommandExecute()
        {
            AnalyticsService.TrackButtonClick("save", AnalyticsViewName);
            // Takes the first selected option; if none is selected, an empty string is stored
            // under the parameter name.
            var vasData = _allOptions.FirstOrDefault(o => o.Status);

            _requestData.ShouldBeParameters = 1;
            _requestData.Data[_neededData.Name] = vasData?.Value ?? string.Empty;
            // Whether the user accepts or declines the confirmation, the screen is closed
            // afterwards.
            await AskAndExecuteAction(_neededData.ButtonActionName, _neededData.ConfirmationMessage);
            await NavigationService.Close(this);
        }

        private async Task AskAndExecuteAction(string operationName, string confirmationMessage)
        {
            // With no confirmation message the action is sent straight away; a declined
            // confirmation sends nothing.
            if (!string.IsNullOrEmpty(confirmationMessage))
            {
                var isAccepted = await _dialogService.ConfirmAsync(new ConfirmConfig
                {
                    Message = confirmationMessage,
                    OkText = Wording.AGREE,
                    CancelText = Wording.CANCEL
                });

                if (isAccepted)
                {
                    await SendExecute(operationName);
                }
            }
            else
            {
                await SendExecute(operationName);
            }
        }

        private async Task SendExecute(string operationName)
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;
                AreSend = false;
                // OperationName must be set before SendAction, because the same request data
                // object is what gets sent.
                _requestData.OperationName = operationName;

                var result = await SendAction();

                await AfterSendExecute(result, VasType.Technical, _requestData.ServiceId);
            }, () => IsProgressVisible = false, "", "",
                () => ExecuteOrRememberFunction(() => NavigationService.Close(this)),
                null, null, null, true);
        }

        private Task<PostVasesResult> SendAction()
        {
            // The analytics label follows the current status: Active is tracked as "deactivate",
            // any other status as "activate".
            SendAnalytics(VasesService.CurrentStatus == StatusType.Active ? "deactivate" : "activate");
            return VasesService.SendService(_requestData, this);
        }

        private async Task CancelCommandExecute()
        {
            AnalyticsService.TrackButtonClick("close", AnalyticsViewName);
            await NavigationService.Close(this);
        }

        private void SendAnalytics(string decision)
        {
            // Only the screen name is set; the current Items and the request's MSISDN go to the
            // tracker alongside it.
            var analyticsParametersSet = new AnalyticsParametersSet
            {
                ScreenName = AnalyticsViewName,
            };

            VasAnalyticsService.TrackVasDetailsChangeStatus(
                Items,
                _requestData.ServiceId,
                VasType.Technical,
                decision,
                analyticsParametersSet, _requestData.Msisdn);
        }
    }
}
