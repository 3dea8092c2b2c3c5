/*
 * Turns one prepaid balance entry into the dashboard summary card that shows it, picking a card
 * builder from the balance type and then the account status. CreatePrepaidSummaryItem is the only
 * public entry point; each private builder creates a fresh SummaryInfoViewModel or
 * LockInfoViewModel through the MvvmCross IoC provider, fills its texts from ProductDetail and
 * localized Wording, and wires commands that navigate when run. The builders share no state except
 * the two static services, which only the inactivity-fee alert's "read more" callback uses.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Ferb;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross;
using RalbeFen.Utils.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Extension;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
	public class PrepaidSummaryFactory : BaseDashboardSummaryFactory, IPrepaidSummaryFactory
	{
		/// <summary>
		/// Static, so every instance shares these and each construction overwrites the values from
		/// the one before; the inactivity-fee callback reads them when it runs, not when the card
		/// is built.
		/// </summary>
		private static IPlatformUtils _platformUtils;
		private static IAppRemoteConfigService _remoteConfigService;

		public PrepaidSummaryFactory(IPlatformUtils platformUtils, IAppRemoteConfigService remoteConfigService)
		{
			_platformUtils = platformUtils;
			_remoteConfigService = remoteConfigService;
		}

		/// <summary>
		/// Picks the card in two levels: balance type first, then status inside the Piggy and
		/// GeneralCash branches. A missing type and any unlisted type both end up as the plain
		/// promotional card. prepaidState is only read for active GeneralCash cards.
		/// </summary>
		public virtual ISummaryItemViewModel CreatePrepaidSummaryItem(ProductDetail productDetail, PrepaidAccountState prepaidState)
		{
			var type = productDetail.PrepaidBalanceType;
			// A null type is caught here before the switch, giving the same promotional card as
			// the default branch.
			if (type == null)
			{
				return CreatePromotionalBalanceInfoViewModel(productDetail);
			}

			switch (type)
			{
				case PrepaidBalanceType.Piggy:
					// Expiry is checked before IsButtonActive, so an expired piggy shows the
					// expired card even when its button flag is set.
					return productDetail.Status == PrepaidStatus.Expired
						? CreatePiggyExpired(productDetail)
						: productDetail.IsButtonActive
							? CreatePiggyActiveViewModel(productDetail)
							: CreatePiggyNoFundsViewModel(productDetail);
				case PrepaidBalanceType.GeneralCash:
					// Any status not listed here falls to the terminated card. For example, a
					// GeneralCash entry whose status matches none of the five cases gets the
					// blocked card with the unlock button.
					return productDetail.Status switch
					{
						PrepaidStatus.Active => CreateActiveGeneralCashViewModel(productDetail, prepaidState),
						PrepaidStatus.Expired => CreatePrepaidExpiredViewModel(productDetail),
						PrepaidStatus.Preactive => CreatePrepaidPreactiveViewModel(),
						PrepaidStatus.SuspendMain => CreatePrepaidSuspendedViewModel(),
						PrepaidStatus.Frozen => CreatePrepaidFreezeViewModel(),
						_ => CreatePrepaidTerminatedViewModel()
					};

				case PrepaidBalanceType.InactiveFee:
					return CreatePrepaidInactivityFeeViewModel(productDetail);
				case PrepaidBalanceType.Ferb:
					return CreateFerbInfoViewModel(productDetail);
				default:
					return CreatePromotionalBalanceInfoViewModel(productDetail);
			}
		}

		private static SummaryInfoViewModel CreatePiggyActiveViewModel(ProductDetail productDetail)
		{
			// Each builder resolves a new instance, so cards are never shared; the null-forgiving
			// operator assumes the IoC provider is already set up.
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TITLE;
			viewModel.CardSubtitlePartA = productDetail.InfoWording + ": ";
			viewModel.CardSubtitlePartB = productDetail.InfoValue;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsButtonVisible = true;
			viewModel.ButtonText = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TRANSFER_FUNDS_BUTTON.ToUpper();
			// The lambda captures viewModel and productDetail, so navigation uses this card's
			// NavigationService and passes the same ProductDetail to the transfer screen when the
			// command runs.
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<TransferPiggyViewModel, ProductDetail>(productDetail));

			return viewModel;
		}

		private static SummaryInfoViewModel CreatePiggyNoFundsViewModel(ProductDetail productDetail)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TITLE;
			viewModel.CardSubtitlePartA = productDetail.InfoWording + ": ";
			viewModel.CardSubtitlePartB = productDetail.InfoValue;
			viewModel.Description = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_NO_CASH;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsBoldDescription = true;
			// The button is hidden, but a ClickCommand is still set; when it runs, it opens an
			// info alert with a single Return action instead of navigating to a transfer.
			viewModel.IsButtonVisible = false;
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs
				(
					Wording.PAGE_PREPAID_INFO_MESSAGE,
					AlertIcon.Info,
					Wording.PAGE_PREPAID_INFO_TITLE,
					Wording.RETURN
				)));

			return viewModel;
		}

		/// <summary>
		/// Takes the IPhoneNumberTile interface because it reads only the main value and currency,
		/// so ProductDetail must implement it to be passed in here. Subtitles are left unset.
		/// </summary>
		private static SummaryInfoViewModel CreatePiggyExpired(IPhoneNumberTile productDetail)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TITLE;
			viewModel.Description = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_EXPIRED;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsButtonVisible = false;
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs
				(
					Wording.PAGE_PREPAID_INFO_MESSAGE,
					AlertIcon.Info,
					Wording.PAGE_PREPAID_INFO_TITLE,
					Wording.RETURN
				)));

			return viewModel;
		}

		private static SummaryInfoViewModel CreateActiveGeneralCashViewModel(ProductDetail productDetail,
			PrepaidAccountState prepaidState)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = Wording.PAGE_PREPAID_NUMBER_DETAIL_ACCOUNT_BALANCE;
			viewModel.CardSubtitlePartA = productDetail.InfoWording + ": ";
			viewModel.CardSubtitlePartB = productDetail.InfoValue;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsButtonVisible = true;

			// The Ferb exchange button replaces recharge only when FerbInfo exists and allows
			// transfer; the null check comes first, so the later FerbInfo.ExpiryDate read inside
			// the command is guarded.
			if (productDetail.FerbInfo != null && productDetail.FerbInfo.TransferAllowed)
			{
				viewModel.ButtonText = Wording.PAGE_FERB_EXCHANGE_TITLE.ToUpper();
				viewModel.ClickCommand = new MvxAsyncCommand(() =>
					viewModel.NavigationService.Navigate<FerbExchangeViewModel, FerbArgs>(new FerbArgs(productDetail.Msisdn, productDetail.ContentMainValue, productDetail.FerbInfo.ExpiryDate)));
			}
			else
			{
				viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
				viewModel.ClickCommand = new MvxAsyncCommand(async () =>
					await viewModel.NavigationService.Navigate<RechargeViewModel>());
			}

			// The null-conditional makes a null option list count as no options. FirstOrDefault
			// also returns null for an empty list or a null first element, and the secondary
			// button stays hidden in those cases.
			viewModel.IsSecondaryButtonVisible = prepaidState.GcExtensionOptions?.FirstOrDefault() != null;
			viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE;
			// The command is set even when the button is hidden, and it passes the current status,
			// which is Active on this path.
			viewModel.SecondaryButtonCommand = new MvxAsyncCommand(() => viewModel.NavigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(productDetail.Status));

			return viewModel;
		}

		/// <summary>
		/// Shows data only: no button and no command, so the card has nothing to run.
		/// </summary>
		private static SummaryInfoViewModel CreatePromotionalBalanceInfoViewModel(ProductDetail productDetail)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = productDetail.Name;
			viewModel.CardSubtitlePartA = productDetail.InfoWording + ": ";
			viewModel.CardSubtitlePartB = productDetail.InfoValue;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsButtonVisible = false;

			return viewModel;
		}

		private static SummaryInfoViewModel CreateFerbInfoViewModel(ProductDetail productDetail)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<SummaryInfoViewModel>();

			viewModel.CardTitle = productDetail.Name;
			// Unlike the other cards, the subtitle prefix ends with a space instead of ": ".
			viewModel.CardSubtitlePartA = productDetail.InfoWording + " ";
			viewModel.CardSubtitlePartB = productDetail.InfoValue;
			viewModel.AmountString = productDetail.ContentMainValue;
			viewModel.Currency = productDetail.ContentValue;
			viewModel.IsButtonVisible = true;
			viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(async () =>
				await viewModel.NavigationService.Navigate<RechargeViewModel>());

			return viewModel;
		}

		private static LockInfoViewModel CreatePrepaidExpiredViewModel(ProductDetail productDetail)
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			var recoverInfo = productDetail.RecoverInfo;
			// Only recover info that holds cash gets the recovery wording; a null RecoverInfo or
			// one without cash falls to the plain expired card with the extend button title.
			if (recoverInfo != null && recoverInfo.HasCash)
            {
				// When IsExceededToday is true, the description gets two values, the balance and
				// the charge amount. For example, ContentMainValue "12.50" and ChargeAmount 3
				// become "12.50 " and "3 ", each followed by the currency unit.
				if (productDetail.RecoverInfo.RecoveryDate.IsExceededToday())
				{
					viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_WITH_CASH_TITLE;
					viewModel.Description = string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_WITH_CASH,
						productDetail.ContentMainValue + " " + Wording.CURRENCY_UNIT,
						productDetail.RecoverInfo.ChargeAmount + " " + Wording.CURRENCY_UNIT);
					viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_RECOVER_BUTTON_TITLE;
				}
				else if (!productDetail.RecoverInfo.RecoveryDate.IsExceededToday())
				{
					viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_WITH_CASH_TITLE;
					viewModel.Description = string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_RECOVER,
						productDetail.ContentMainValue + " " + Wording.CURRENCY_UNIT);
					viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_RECOVER_BUTTON_TITLE;
				}
			}
			else
			{
				viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_TITLE;
				viewModel.Description = string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE, productDetail.ContentMainValue + " " + Wording.CURRENCY_UNIT);
				viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE;
			}

			// The fields below are set on every path, so the primary button always leads to
			// recharge whatever wording was chosen above.
			viewModel.Icon = IconType.Padlock;
			viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<RechargeViewModel>());
			// Whether the secondary button shows depends only on IsRecoveryOptions. Its text comes
			// from the branch taken, but its command always opens the extend screen with the
			// Expired status.
			viewModel.IsSecondaryButtonVisible = productDetail.IsRecoveryOptions;
			viewModel.SecondaryButtonCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(productDetail.Status));

			return viewModel;
		}

		/// <summary>
		/// Used for every GeneralCash status that has no case of its own; its unlock button leads
		/// to recharge.
		/// </summary>
		private static LockInfoViewModel CreatePrepaidTerminatedViewModel()
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			viewModel.Icon = IconType.Padlock;
			viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
			viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP1;
			viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<RechargeViewModel>());

			return viewModel;
		}

		/// <summary>
		/// Same blocked title as the terminated card, but with the second-step description and a
		/// recharge button label.
		/// </summary>
		private static LockInfoViewModel CreatePrepaidPreactiveViewModel()
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			viewModel.Icon = IconType.Padlock;
			viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
			viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP2;
			viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<RechargeViewModel>());

			return viewModel;
		}

		/// <summary>
		/// Unlike the terminated and preactive cards, the unlock button here navigates to
		/// ChooseNumberViewModel instead of recharge.
		/// </summary>
		private static LockInfoViewModel CreatePrepaidSuspendedViewModel()
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			viewModel.Icon = IconType.Padlock;
			viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_TITLE;
			viewModel.Description = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_DESCRIPTION;
			viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<ChooseNumberViewModel>());

			return viewModel;
		}

		/// <summary>
		/// Same unlock flow as the suspended card; only the title and description differ.
		/// </summary>
		private static LockInfoViewModel CreatePrepaidFreezeViewModel()
		{
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			viewModel.Icon = IconType.Padlock;
			viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_FREEZE_TITLE;
			viewModel.Description = Wording.PAGE_NUMBER_DETAIL_FREEZE_DESCRIPTION;
			viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
			viewModel.ClickCommand = new MvxAsyncCommand(() => 
				viewModel.NavigationService.Navigate<ChooseNumberViewModel>());

			return viewModel;
		}

		private static LockInfoViewModel CreatePrepaidInactivityFeeViewModel(ProductDetail productDetail)
		{
			// Uses a warning icon instead of the padlock used by the other lock cards, and takes
			// its title and description from the product data.
			var viewModel = Mvx.IoCProvider!.IoCConstruct<LockInfoViewModel>();
			viewModel.Icon = IconType.Warning;
			viewModel.CardTitle = productDetail.Name;
			viewModel.Description = productDetail.InfoWording;

			// IsRecoveryOptions picks the snowball variant of the message. Both variants format
			// the same ContentMainValue into their placeholder.
			string infoMessage = productDetail.IsRecoveryOptions
				? string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_WITH_SNOWBALL_DESCRIPTION, productDetail.ContentMainValue)
				: string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_DESCRIPTION, productDetail.ContentMainValue);

			// The alert arguments are built once, so every run of the command shows the same
			// message. The read-more callback opens the inactivity-fee info URL from remote config
			// and completes at once.
			var alertArgs = new AlertArgs(
				infoMessage,
				AlertIcon.Info,
				Wording.PAGE_PREPAID_BE_ACTIVE_TITLE,
				Wording.CLOSE, Wording.READ_MORE, true, true,
				() => { _platformUtils.OpenUrl(_remoteConfigService.InactivityFeeInfoUrl()); return Task.CompletedTask; }, true
			);

			// This label is used as it stands, while most other builders upper-case their button
			// text.
			viewModel.ButtonText = Wording.DETAILS;
			viewModel.ClickCommand = new MvxAsyncCommand(() =>
				viewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs));

			return viewModel;
		}
	}
}
