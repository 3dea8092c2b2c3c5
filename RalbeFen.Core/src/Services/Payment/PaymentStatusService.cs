/*
 * Fetches a payment's status. When the payment is completed, it reports the payment to analytics
 * and remembers the last recharge in app history. SaveLastValueIfRecharge is public, so callers
 * can also save the recharge themselves.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Sources.Payment;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentStatusService : IPaymentStatusService
    {
        private readonly IPaymentSource _dataSource;
        private readonly IAnalyticsService _analyticsService;

        public PaymentStatusService(IPaymentSource dataSource, IAnalyticsService analyticsService)
        {
            _dataSource = dataSource;
            _analyticsService = analyticsService;
        }

        public async Task<PaymentResponse> GetPaymentStatus(string paymentId, IEnumerable<IPaymentProduct> paymentProducts, BaseViewModel actualViewModel)
        {
	        var response = await _dataSource.GetPaymentStatus(paymentId, actualViewModel);

	        var paymentProductsList = paymentProducts?.ToList();
	        // Analytics and the recharge history run only for a completed status with a non-null
	        // product list. Every other case returns the response untouched.
	        if (paymentProductsList == null || response.Status != PaymentStatusType.Completed)
	        {
		        return response;
	        }
	        
	        SendAnalytics(paymentProductsList);
	        SaveLastValueIfRecharge(paymentProductsList);
	        return response;
        }

        public void SaveLastValueIfRecharge(IEnumerable<IPaymentProduct> paymentProductsList)
        {
	        // Only the first recharge in the list is stored; a list without a recharge leaves the
	        // history unchanged.
	        var recharge = paymentProductsList.OfType<Model.Recharges.Recharge>().FirstOrDefault();
	        if (recharge == null) return;
	        
	        AppHistory.LastRechargeValue = recharge.Value;
	        AppHistory.LastRechargeType = recharge.RechargeType;
        }

        private void SendAnalytics(IReadOnlyCollection<IPaymentProduct> paymentProductsList)
        {
	        // Any financial document makes the type "invoice", even next to a recharge. Otherwise
	        // the first recharge's type decides between "rechargeUnlimited" and plain "recharge".
	        string GetPaymentType() =>
		        paymentProductsList.IsFinancialDocument() ? "invoice" : paymentProductsList.OfType<Model.Recharges.Recharge>().FirstOrDefault()?.RechargeType == RechargeType.RechargeUnlimited ? "rechargeUnlimited" : "recharge";

	        // A recharge list reports its first recharge's value; otherwise the documents' values
	        // are summed. For example, 10.50 and 4.25 give 14.75, written with a dot by the
	        // invariant culture.
	        decimal GetPaymentValue() => paymentProductsList.IsRecharge()
		        ? paymentProductsList.OfType<Model.Recharges.Recharge>().FirstOrDefault()?.Value ?? decimal.Zero
		        : paymentProductsList.OfType<FinancialDocument>().Sum(d => d.Value);

	        _analyticsService.TrackInfo("successfulPayment", new Dictionary<string, string>
	        {
		        { "paymentType", GetPaymentType() },
		        { "paymentValue", GetPaymentValue().ToString(CultureInfo.InvariantCulture) }
	        });
        }
    }
}
