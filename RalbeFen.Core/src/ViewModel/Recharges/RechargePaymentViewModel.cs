/*
 * The standard recharge payment screen. It adds only its analytics name and a PopToRoot that
 * unwinds to this view model's own root hint.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargePaymentViewModel : BaseRechargePaymentViewModel
    {
        public override string AnalyticsViewName => "RechargePaymentView";

        public RechargePaymentViewModel(IRechargeService rechargeService) : base(rechargeService)
        { }

        protected override async Task PopToRoot()
        {
            await NavigationService.ChangePresentation(new PopToRootHint<RechargePaymentViewModel>());
        }
    }
}
