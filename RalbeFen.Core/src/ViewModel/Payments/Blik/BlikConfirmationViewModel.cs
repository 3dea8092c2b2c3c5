/*
 * BLIK payment confirmation screen that sets its own alert title, message and analytics view name
 * and inherits everything else from PaymentConfirmationViewModel.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Payments.Summary;

namespace RalbeFen.Core.ViewModel.Payments.Blik
{
    public class BlikConfirmationViewModel : PaymentConfirmationViewModel
    {
        public override string AnalyticsViewName { get; set; } = "BlikConfirmationView";

        public BlikConfirmationViewModel()
        {
            AlertTitle = Wording.PAGE_BLIK_CONFIRMATION_TITLE;
            AlertMessage = new RichText(Wording.PAGE_BLIK_CONFIRMATION_MESSAGE);
        }
    }
}
