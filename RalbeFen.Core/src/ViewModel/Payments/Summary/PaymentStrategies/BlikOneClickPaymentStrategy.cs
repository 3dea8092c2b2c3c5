/*
 * Pays by BLIK, trying one-click first and falling back to code entry. Pay loads payment methods
 * info with DataStrategy.NewIfNotCached and then attempts a one-click payment. An
 * ApiResponseException from that attempt is tracked and logged. The same info is then used to
 * switch the details to plain BLIK and pass them to the no-registration strategy, which opens the
 * code screen. When the one-click call succeeds, a multiple-amounts response leads to the alias
 * list, and any other response leads to BLIK confirmation.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System;
	using System.Linq;
	using System.Threading.Tasks;
	using RalbeFen.Api.Online.Cache;
	using RalbeFen.Api.Online.Errors;
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Services.Analytics;
	using RalbeFen.Core.Services.Payment;
	using RalbeFen.Core.Utils;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Blik;
	using RalbeFen.Core.ViewModel.Payments.Summary.Args;
	using BlikOneClick = RalbeFen.Core.Model.Payment.PaymentMethod.BlikOneClick;
	using PaymentMethodsInfo = RalbeFen.Core.Model.Payment.PaymentMethod.PaymentMethodsInfo;
	using BlikAmListItem = RalbeFen.Core.Model.Payment.PaymentMethod.BlikAmListItem;

	public class BlikOneClickPaymentStrategy : IPaymentStrategy<BlikOneClick>
	{
		private readonly IMoNavigationService _navigationService;
		private readonly IPaymentService _paymentService;
		private readonly IBlikWithoutOneClickRegistrationPaymentStrategy _blikStrategy;
		private readonly IAnalyticsService _analyticsService;

		public PaymentMethodType MethodType => PaymentMethodType.BlikOneClick;

		public BlikOneClickPaymentStrategy(
			IMoNavigationService navigationService,
			IPaymentService paymentService,
			IBlikWithoutOneClickRegistrationPaymentStrategy blikStrategy,
			IAnalyticsService analyticsService)
		{
			_navigationService = navigationService;
			_paymentService = paymentService;
			_blikStrategy = blikStrategy;
			_analyticsService = analyticsService;
		}

		/// <summary>
		/// type of payment can be blik or blikOneClick
		/// if blik payment with code is required
		/// if blikOneClick then user will receive info about transaction inside application
		/// </summary>
		public async Task Pay(PaymentDetails paymentDetails, BaseViewModel viewModel)
		{
			// This call sits outside the try, so a failure here is not caught by the fallback and
			// goes to the caller.
			var paymentInfo = await _paymentService.GetPaymentMethodsInfo(viewModel, DataStrategy.NewIfNotCached);
			// Only ApiResponseException triggers the fallback. Any other exception from the
			// attempt, including one raised during navigation, propagates.
			try
			{
				await TryPayWithBlikOneClick(paymentDetails, viewModel, paymentInfo);
			}
			catch (ApiResponseException ex)
			{
				_analyticsService.TrackApiException(
					ex,
					viewModel.AnalyticsViewName,
					AppSettings.FirebaseClientId);
				Log.Exception(this, ex);
				await TryPayWithCode(paymentDetails, viewModel, paymentInfo);
			}
 		}

		private async Task TryPayWithBlikOneClick(PaymentDetails paymentDetails, BaseViewModel viewModel, PaymentMethodsInfo paymentInfo)
		{
			// LastOrDefault picks the last one-click entry when there are several. When there are
			// none, PaymentMethod becomes null and goes to MakePayment that way.
			paymentDetails.PaymentMethod = paymentInfo
				.PaymentMethods
				.LastOrDefault(m => m.Type == PaymentMethodType.BlikOneClick);

			viewModel.IsProgressVisible = true;
			var response = await _paymentService.MakePayment(paymentDetails, viewModel);
			viewModel.IsProgressVisible = false;

			// Each BlikAmList entry becomes a BlikAmListItem built from its key and label. Select
			// is lazy, so the items are built when the alias list enumerates them.
			if (response.Status == PaymentStatusType.MultipleAmounts)
			{
				paymentDetails.BlikAmListItems = response
					.BlikAmList
					.Select(item => new BlikAmListItem(item.BlikAmKey, item.BlikAmLabel));
				await _navigationService
					.Navigate<BlikAliasListViewModel, PaymentDetails>(paymentDetails);
			}
			else
			{
				// Every other status goes to BLIK confirmation with one-click saving off.
				await _navigationService
					.Navigate<BlikConfirmationViewModel, PaymentPollingArgs>(
						new PaymentPollingArgs(response, false, paymentDetails.PaymentProducts));
			}
		}

		private async Task TryPayWithCode(PaymentDetails paymentDetails, BaseViewModel viewModel, PaymentMethodsInfo paymentInfo)
		{
			// Replaces the one-click method chosen above with the first plain BLIK method, or with
			// null if there is none.
			paymentDetails.PaymentMethod = paymentInfo
				.PaymentMethods
				.FirstOrDefault(m => m.Type == PaymentMethodType.Blik);

			await _blikStrategy.Pay(paymentDetails, viewModel);
		}
	}
}
