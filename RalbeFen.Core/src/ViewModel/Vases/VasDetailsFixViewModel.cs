/*
 * Shows a fixed-line value-added service and drives one of its actions: opening a video link,
 * toggling activation, or saving edited parameters. Prepare copies the navigation args into
 * _requestData. LoadVas fetches the items through IVasesFixService and tags its analytics with
 * serviceInstanceId. InitAndRaiseButtons favours a video button when one exists; otherwise it
 * wires the main button to send and each parameter item to modify. Both of those routes run
 * through SendExecute, which reports the result to AfterSendExecute. CanExecute gates them on
 * AreSend and on the fix service's CurrentStatus.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using StatusType = RalbeFen.Core.Enums.StatusType;
using VasType = RalbeFen.Core.Enums.VasType;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasDetailsFixViewModel : BaseVasDetailsViewModel<VasesFixArgs>
    {
        private readonly IVasesFixService _vasesFixService;
        private VasRequestData _requestData;

        public VasDetailsFixViewModel(
            IMvxMessenger messenger,
            IVasesFixService vasesFixService,
            IUserService userService) : base(userService, messenger)
        {
            _vasesFixService = vasesFixService;
        }

        public override void Prepare(VasesFixArgs parameter)
        {
            // With null args _requestData stays null, and every later step reads it.
            if (parameter == null) return;

            _requestData = new VasRequestData
            {
                Msisdn = parameter.Msisdn,
                ServiceId = parameter.ServiceId,
                ServiceInstanceId = parameter.ServiceInstanceId,
                FixCrm = parameter.FixCrm,
                Type = parameter.Type
            };
        }

        protected override async Task LoadVas()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            // Bypasses the cache only when new data is requested.
            var strategy = IsDownloadNewData ? DataStrategy.NoCache : DataStrategy.NewIfNotCached;

            var items = new MvxObservableCollection<IVasDetailsItem>(await _vasesFixService.GetVasById(_requestData, this, strategy));

            Items = items;
            VasAnalyticsService.TrackVasDetailsInfo(Items, AnalyticsViewName, _requestData.ServiceId, VasType.Fix, UserService.ActiveUser.LoginType, new Dictionary<string, string> { { "serviceInstanceId", _requestData.ServiceInstanceId } });
        }

        protected override void InitAndRaiseButtons()
        {
            var vasVideoButtonItem = Items.OfType<VasVideoFixButtonItem>().FirstOrDefault();
            // A video button takes precedence. The early return means the send button and the
            // parameter save commands are left unwired.
            if (vasVideoButtonItem != null)
            {
                // The link is built by GetCompleteLink when the command runs, not when it is
                // wired.
                vasVideoButtonItem.Command = new MvxAsyncCommand(() => GoToVideoExecute(vasVideoButtonItem.GetCompleteLink()), CanExecute);
                vasVideoButtonItem.Command.RaiseCanExecuteChanged();
                return;
            }

            var button = Items.OfType<VasDetailsButtonItem>().FirstOrDefault();

            if (button is null) return;

            button.Command = new MvxAsyncCommand(async () => await SendExecute(), CanExecute);
            button.Command.RaiseCanExecuteChanged();

            var vasParams = Items.OfType<IVasDetailsParameterItem>().ToList();
            foreach (var vasParam in vasParams)
            {
                // Each save command is enabled by its own item's IsValid alone; AreSend and
                // CurrentStatus are not checked.
                vasParam.SaveCommand = new MvxAsyncCommand(async () => await SendExecute(true), () => vasParam.IsValid);
            }
        }

        protected override void ReloadRaiseButtons(VasChangeMessage obj)
        {
            // Only the main button is re-evaluated; the video command and parameter save commands
            // are not raised here.
            Items.OfType<VasDetailsButtonItem>().FirstOrDefault()?.Command.RaiseCanExecuteChanged();
        }

        private async Task GoToVideoExecute(string link)
        {
            var analytics = new AnalyticsParametersSet
            {
                ScreenName = AnalyticsViewName
            };
            // Records a "change" decision without the serviceInstanceId parameter that
            // SendAnalytics adds.
            VasAnalyticsService.TrackVasDetailsChangeStatus(Items, _requestData.ServiceId, VasType.Fix, "change", analytics, _requestData.Msisdn);

            await NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(link, true));
        }

        private async Task SendExecute(bool isModify = false)
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;
                AreSend = false;

                // isModify is true only when the call comes from a parameter's save command.
                var result = isModify ? await ModifyAction() : await SendAction();

                await AfterSendExecute(result, VasType.Fix, _requestData.ServiceId, new Dictionary<string, string> { { "serviceInstanceId", _requestData.ServiceInstanceId } });
            },
            () =>
            {
                IsProgressVisible = false;
            });
        }

        private Task<PostVasesResult> SendAction()
        {
            // An Active service is reported as "deactivate" and any other status as "activate".
            SendAnalytics(_vasesFixService.CurrentStatus == StatusType.Active ? "deactivate" : "activate");
            return _vasesFixService.SendService(_requestData, this);
        }

        private void SendAnalytics(string decision)
        {
            var analytics = new AnalyticsParametersSet
            {
                ScreenName = AnalyticsViewName,
                Parameters = new Dictionary<string, string> { { "serviceInstanceId", _requestData.ServiceInstanceId } }
            };
            VasAnalyticsService.TrackVasDetailsChangeStatus(Items, _requestData.ServiceId, VasType.Fix, decision, analytics, _requestData.Msisdn);
        }

        private Task<PostVasesResult> ModifyAction()
        {
            var parameters = GetVasModifyParameters();

            SendAnalytics("modification");

            // The parameters stay on the shared _requestData, so later SendService calls carry
            // them as well.
            _requestData.Parameters = parameters;
            return _vasesFixService.ModifyService(_requestData, this);
        }

        private IEnumerable<VasParameter> GetVasModifyParameters() => GetVasParameters();

        private IEnumerable<VasParameter> GetVasParameters()
        {
            // Both branches require IsValid, and IsMandatory is either true or false, so the
            // filter keeps every valid item. For example, three parameter items with one invalid
            // yield two parameters.
            return Items.OfType<IVasDetailsParameterItem>().ToList().Where(parameter => (parameter.IsValid && parameter.IsMandatory) || (parameter.IsValid && parameter.IsMandatory == false)).Select(parameter => parameter.Parameter).ToList();
        }

        private bool CanExecute()
        {
            if (AreSend) return false;

            // Active always allows sending, Deactive depends on the parameter items, and any other
            // status disables the button.
            switch (_vasesFixService.CurrentStatus)
            {
                case StatusType.Active:
                    return true;

                case StatusType.Deactive:
                    var parameters = Items.OfType<IVasDetailsParameterItem>().ToList();

                    if (parameters.Any() == false) return true;

                    // Blocked when a mandatory item is invalid. For example, a mandatory invalid
                    // item plus an optional valid one gives false.
                    return parameters.Any(vasParam => vasParam.IsMandatory && !vasParam.IsValid) == false;
            }

            return false;
        }
    }
}
