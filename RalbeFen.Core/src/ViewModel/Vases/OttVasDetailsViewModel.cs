/*
 * Loads the detail items for an OTT value-added service and wires its action button. Prepare
 * copies the navigation args into _requestData. LoadVas then fetches the components, using the
 * cache only when fresh data is not requested, and records analytics. InitAndRaiseButtons gives
 * auto-login users a quick-login command and everyone else a send command gated by AreSend.
 * Sending records an activate or deactivate event, posts _requestData and passes the result to
 * AfterSendExecute.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using StatusType = RalbeFen.Core.Enums.StatusType;
using VasType = RalbeFen.Core.Enums.VasType;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class OttVasDetailsViewModel : BaseVasDetailsViewModel<OttVasesArgs>
    {
        private OttVasRequestData _requestData;

        public OttVasDetailsViewModel(IMvxMessenger messenger,
            IVasesService vasesService,
            IUserService userService,
            IQuickLoginFactory quickLoginFactory) :
                base(messenger, vasesService, userService, quickLoginFactory)
        {
        }

        public override void Prepare(OttVasesArgs parameter)
        {
            // Null args leave _requestData unset, yet LoadVas and SendExecute read its members, so
            // both depend on Prepare having received args.
            if (parameter == null) return;

            _requestData = new OttVasRequestData
            {
                Msisdn = parameter.Msisdn,
                OttVasId = parameter.ServiceId,
                Category = parameter.Category
            };
        }

        protected override async Task LoadVas()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            // NoCache forces a fresh fetch when IsDownloadNewData is set; otherwise a cached copy
            // is used if one exists.
            var strategy = IsDownloadNewData ? DataStrategy.NoCache : DataStrategy.NewIfNotCached;

            var items = await VasesService.GetOttVasComponentsById(_requestData, this, strategy);

            // The collection is replaced as a whole, so any button command must be attached to
            // items from this new collection.
            Items = new MvxObservableCollection<IVasDetailsItem>(items);
            VasAnalyticsService.TrackVasDetailsInfo(Items, AnalyticsViewName, _requestData.OttVasId, VasType.Ott, UserService.ActiveUser.LoginType);
        }

        protected override void ReloadRaiseButtons(VasChangeMessage obj)
        {
            // Only the first button re-checks CanExecute; the null-conditional skips the call when
            // the list has no button.
            Items.OfType<VasDetailsButtonItem>().FirstOrDefault()?.Command.RaiseCanExecuteChanged();
        }


        protected override void InitAndRaiseButtons()
        {
            var button = Items.OfType<VasDetailsButtonItem>().FirstOrDefault();
            if (button == null) return;
            // AUTO-login users get a log-in command in place of the send action.
            button.Command = UserService.ActiveUser.LoginType == LoginType.AUTO
                ? QuickLoginFactory.CreateLogInCommand(AnalyticsViewName)
                : new MvxAsyncCommand(SendExecute, CanExecute);

            button.Command.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The command stays disabled while AreSend is true.
        /// </summary>
        private bool CanExecute() => !AreSend;

        private async Task SendExecute()
        {
            // The second delegate hides the progress indicator. The error title, the description
            // and a second-button action that closes this screen are passed for the failure
            // dialog.
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;
                AreSend = false;

                var result = await SendAction();
                await AfterSendExecute(result, VasType.Ott, _requestData.OttVasId);
            },
            () =>
            {
                IsProgressVisible = false;
            },
            Wording.PAGE_HBO_OTT_VAS_ERROR_TITLE,
            secondButtonAction: async () =>
            {
                await ExecuteOrRememberFunction(() => NavigationService.Close(this));
            },
            errorMessage: Wording.PAGE_HBO_OTT_VAS_ERROR_DESCRIPTION);
        }

        private Task<PostVasesResult> SendAction()
        {
            var analytics = new AnalyticsParametersSet
            {
                ScreenName = AnalyticsViewName
            };
            // "deactivate" is sent when the service is Active and "activate" otherwise. The event
            // is recorded before the request goes out, so it is logged even when the send fails.
            VasAnalyticsService.TrackVasDetailsChangeStatus(Items, _requestData.OttVasId, VasType.Ott, VasesService.CurrentStatus == StatusType.Active ? "deactivate" : "activate", analytics, _requestData.Msisdn);

            return VasesService.SendService(_requestData, this);
        }
    }
}
