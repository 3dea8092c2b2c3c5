/*
 * A payment row for the instalment plan screen. It takes an optional sum, a description and a
 * button label at construction, plus an async command assigned afterwards. PaymentCurrency is
 * initialised from Wording.CURRENCY_UNIT and has only a getter, and the constructor does not set
 * it, so every instance shows that unit.
 */
#nullable enable
using System.ComponentModel.Design;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Core.ViewModel.Payments.Summary;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanPaymentItem : IInstalmentPlanItems
{
    public string? PaymentSum { get; }
    public string? PaymentCurrency { get; } = Wording.CURRENCY_UNIT;
    public string Description { get; }
    public string ButtonText { get; }
    public IMvxAsyncCommand? Command { get; set; }
    public InstalmentPlanPaymentItem(string? paymentSum, string description, string buttonText)
    {
        PaymentSum = paymentSum;
        Description = description;
        ButtonText = buttonText;
    }
}
