/*
 * A section header row whose title is stored upper-cased using the current culture.
 */
#nullable enable
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanHeaderItem : IInstalmentPlanItems
{
    public string Title { get; }

    public InstalmentPlanHeaderItem(string title)
    {
        Title = title.ToUpper();
    }
}
