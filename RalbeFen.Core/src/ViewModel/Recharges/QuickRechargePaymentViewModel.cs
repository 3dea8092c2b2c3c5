/*
 * The quick-recharge variant of the payment screen. It opens the email field for editing when no
 * email arrives in the args, and it unwinds to its own root after payment.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Core.ViewModel.Recharges.Args;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class QuickRechargePaymentViewModel : BaseRechargePaymentViewModel
    {
        public override string AnalyticsViewName => "QuickRechargePaymentView";

        public QuickRechargePaymentViewModel(IRechargeService rechargeService) : base(rechargeService)
        {
        }

        public override void Prepare(RechargePaymentViewArgs args)
        {
            base.Prepare(args);
            
            // Without a prefilled email, the field starts editable so the user can type one.
            if (string.IsNullOrEmpty(args.Email))
            {
                IsEmailEditable = true;
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // On appear, an empty email raises the email interaction with the current edit state,
            // which Prepare set to true when the args had no email.
            if (string.IsNullOrEmpty(Email))
            {
                _changeEmailKeyboardInteraction.Raise(IsEmailEditable);
            }
        }

        protected override async Task PopToRoot()
        {
            await NavigationService.ChangePresentation(new PopToRootHint<QuickRechargePaymentViewModel>());
        }
    }
}
