/*
 * Acts as the number page of the recharge flow and resolves which phone number will be topped up.
 * On initialization it reads the stored number and passes it through UpdateNumber. If that yields
 * nothing, it falls back to the default prepaid account number, and failing that to a placeholder
 * with no number. ChangeNumberCommand opens an action sheet that leads to either the favourites
 * list or the add-number screen, and a returned number rebuilds the page. NextCommand is enabled
 * only while a real number is set. It validates that number, then either shows an error alert or
 * records the number and navigates to the amount options. That navigation carries the value and
 * type received in Prepare.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Diagnostics.CodeAnalysis;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Recharges.Items;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargeNumberViewModel
        : BasePageViewModel<RechargeArgs>
    {
        private readonly IRechargeService _rechargeService;
        private readonly IMvxMessenger _messenger;
        private readonly IRechargeValidationService _rechargeValidationService;

        private RechargeNumber _numberItem;
        private MvxSubscriptionToken? _token;
        private ObservableCollection<IRechargeItem> _numberItemsWithGroups;
        /// <summary>
        /// Protected so that subclasses overriding GetActionSheetResult can show their own dialogs.
        /// </summary>
        protected IDialogService DialogService { get; }

        public RechargeNumber NumberItem
        {
            get => _numberItem;
            set
            {
                SetProperty(ref _numberItem, value);
                // Next's enabled state depends on NumberItem, so every assignment re-evaluates it;
                // NextCommand already exists because the constructor creates it.
                NextCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<IRechargeItem> NumberItemsWithGroups
        {
            get => _numberItemsWithGroups;
            private set => SetProperty(ref _numberItemsWithGroups, value);
        }

        /// <summary>
        /// Virtual so a subclass can hide number changing; it also gates ChangeNumberCommand and is
        /// passed into the displayed item.
        /// </summary>
        public virtual bool IsChangeNumberVisible => true;
        public BaseViewModel? ParentViewModel { get; set; }
        public IMvxAsyncCommand? ChangeNumberCommand { get; private set; }
        public IMvxAsyncCommand? NextCommand { get; private set; }
        /// <summary>
        /// Recomputed on every read, with BonusText inserted into the format string.
        /// </summary>
        public string InfoText => string.Format(Wording.PAGE_RECHARGES_RECHARGE_NUMBER_INFO_TEXT, BonusText);
        public string BonusText => RemoteConfigService.PrepaidTopUpBonusInfo();
        public override string? AnalyticsViewName { get; set; } = "RechargeNumberView";
        /// <summary>
        /// Unknown and null are the values passed on to the amount options page when Prepare gets
        /// no arguments.
        /// </summary>
        private RechargeType _rechargeTypeToSelect = RechargeType.Unknown;
        private int? _valueToSelect;

        public RechargeNumberViewModel(IRechargeService rechargeService,
            IMvxMessenger messenger,
            IRechargeValidationService rechargeValidationService,
            IDialogService dialogService)
        {
            _rechargeService = rechargeService;
            _messenger = messenger;
            _rechargeValidationService = rechargeValidationService;
            DialogService = dialogService;
            Title = Wording.PAGE_RECHARGES_RECHARGE_NUMBER_TITLE;

            InitialiseCommands();
        }

        public override Task Initialize()
        {
            // Set before loading starts, so a parent that checks IsInitialized will not start a
            // second load while this one runs.
            IsInitialized = true;

            // The load is wrapped in HandleFuncAndErrors, with a callback that hides progress and
            // a second-button action that closes this page.
            return HandleFuncAndErrors(async () => { CreateItems(await _rechargeService.GetNumber()); },
                () => { IsProgressVisible = false; },
                errorMessage: string.Empty,
                secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        public override void Prepare(RechargeArgs parameter)
        {
            // With no arguments, the Unknown type and null value stay in place.
            if (parameter == null)
                return;

            _valueToSelect = parameter.Value;
            _rechargeTypeToSelect = parameter.RechargeType;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Next's enabled state is refreshed every time the page becomes visible again.
            NextCommand.RaiseCanExecuteChanged();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// The chosen label text is returned as is, and CheckResult compares it against these same
        /// Wording values, so the two places must stay in step.
        /// </summary>
        protected virtual Task<string> GetActionSheetResult()
        {
            return DialogService.ActionSheetAsync(null,
                cancel: Wording.CANCEL,
                null,
                Wording.FAVOURITE,
                Wording.PAGE_RECHARGES_ADD_NUMBER_TEXT);
        }

        private bool NextCommandCanExecute()
        {
            // The placeholder created in CreateItems has only a Name, so Next stays disabled until
            // a real number is chosen.
            return !string.IsNullOrEmpty(NumberItem?.Number);
        }

        private void InitialiseCommands()
        {
            ChangeNumberCommand = new MvxAsyncCommand(async () =>
            {
                var result = await GetActionSheetResult();
                await CheckResult(result);
            }, () => IsChangeNumberVisible);

            NextCommand = new MvxAsyncCommand(async () =>
                {
                    await HandleFuncAndErrors(
                        async () =>
                        {
                            IsProgressVisible = true;
                            var isRechargeable = await _rechargeValidationService.CheckNumberIsRechargeable(_numberItem.Number, this);
                            if (!isRechargeable)
                            {
                                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(
                                                                                                            alertMessage: Wording.PAGE_RECHARGES_NUMBER_ADD_ERROR_MESSAGE,
                                                                                                            icon: AlertIcon.Error,
                                                                                                            firstButtonText: Wording.RETURN));
                                // A number that cannot be recharged stops the flow after the
                                // alert, and LastRechargedNumber is left unchanged.
                                return;
                            }

                            // Recorded only once validation has passed.
                            AppHistory.LastRechargedNumber = _numberItem.Number;

                            await NavigationService.Navigate<RechargeAmountOptionsViewModel,
                                RechargeAmountOptionsArgs>(new RechargeAmountOptionsArgs(_numberItem.Number, _valueToSelect, _rechargeTypeToSelect));
                        },
                        () => { IsProgressVisible = false; },
                        errorMessage: string.Empty,
                        secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
                },
                NextCommandCanExecute);
        }

        private void CreateItems(RechargeNumber rechargeItem)
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;
            NumberItem = GetNumberToRecharge(rechargeItem);
            if (NumberItem != null)
            {
                AppHistory.LastRechargedNumber = NumberItem.Number;
            }
            else
            {
                // The placeholder keeps NumberItem non-null for bindings, while its empty Number
                // keeps Next disabled.
                NumberItem = new RechargeNumber
                {
                    Name = Wording.PAGE_RECHARGES_EMPTY_NUMBER_TEXT
                };
            }

            var items = CreateItemsWithGroups();

            // A fresh collection is assigned each time, so SetProperty notifies the view of the
            // rebuilt list.
            NumberItemsWithGroups = new ObservableCollection<IRechargeItem>(items);

            IsProgressVisible = false;
        }

        private RechargeNumber? GetNumberToRecharge(RechargeNumber? rechargeItem)
        {
            RechargeNumber? newNumberToRecharge = null;
            if (rechargeItem != null)
            {
                // When rechargeItem is null, UpdateNumber is skipped altogether.
                newNumberToRecharge = _rechargeService.UpdateNumber(rechargeItem);
            }

            // The account default is used when there is no input or when UpdateNumber returns
            // null; it may itself be null, which CreateItems handles.
            return newNumberToRecharge ?? _rechargeService.GetDefaultPrepaidNumberFromAccounts();
        }

        private List<IRechargeItem> CreateItemsWithGroups()
        {
            var items = new List<IRechargeItem>();
            // The list always holds exactly one item: the current number together with the change
            // command.
            items.Add(new RechargeNumberItem(NumberItem, IsChangeNumberVisible, ChangeNumberCommand));

            return items;
        }

        private async Task CheckResult(string result)
        {
            // An empty result or Cancel returns early, and any unrecognised label also falls
            // through and does nothing.
            if (string.IsNullOrEmpty(result) || result.Equals(Wording.CANCEL))
                return;
            if (result == Wording.FAVOURITE)
                await SelectFromFavouriteRechargeNumber();
            else if (result == Wording.PAGE_RECHARGES_ADD_NUMBER_TEXT)
                await AddNewRechargeNumber();
        }

        private async Task AddNewRechargeNumber()
        {
            AnalyticsService.TrackButtonClick("select", AnalyticsViewName, new Dictionary<string, string>
            {
                { "rechargeNavigationScreenName", "RechargeNumberChangeNewView" }
            });
            // A null result leaves the current number unchanged.
            var rechargeItem = await NavigationService.Navigate<RechargeNumberChangeNewViewModel, RechargeNumber>();
            if (rechargeItem != null)
            {
                var newNumberToRecharge = _rechargeService.UpdateNumber(rechargeItem);
                // CreateItems passes the already updated number through UpdateNumber once more and
                // falls back to the default if that yields null.
                CreateItems(newNumberToRecharge);
            }
        }

        private async Task SelectFromFavouriteRechargeNumber()
        {
            AnalyticsService.TrackButtonClick("select", AnalyticsViewName, new Dictionary<string, string>
            {
                { "rechargeNavigationScreenName", "RechargeNumberChangeView" }
            });
            // That screen closes with the tapped item's RechargeNumber, or with nothing if the
            // user leaves without choosing.
            var rechargeItem = await NavigationService.Navigate<RechargeNumberChangeViewModel, RechargeNumber>();
            if (rechargeItem != null)
            {
                var newNumberToRecharge = _rechargeService.UpdateNumber(rechargeItem);
                CreateItems(newNumberToRecharge);
            }
        }
    }
}
