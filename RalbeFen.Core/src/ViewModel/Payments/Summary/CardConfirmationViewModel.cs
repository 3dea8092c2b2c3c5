/*
 * Reuses the payment confirmation flow with card-specific alert wording and its own analytics view
 * name; the constructor only swaps in the title and a plain, unstyled message.
 */
using System;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public class CardConfirmationViewModel : PaymentConfirmationViewModel
    {
        public override string AnalyticsViewName { get; set; } = "CardConfirmationView";

        public CardConfirmationViewModel()
        {
            AlertTitle = Wording.PAGE_CARD_CONFIRMATION_TITLE;
            AlertMessage = new RichText(Wording.PAGE_CARD_CONFIRMATION_MESSAGE, Array.Empty<Enums.TextStyleType>());
        }
    }
}
