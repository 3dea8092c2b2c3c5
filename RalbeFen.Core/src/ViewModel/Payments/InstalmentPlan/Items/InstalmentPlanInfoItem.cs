/*
 * An information row with a title, an optional value and a paid flag that is false when omitted.
 */
#nullable enable
namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanInfoItem : IInstalmentPlanItems
{
    public string Title { get; }
    public string? Value { get; }
    public bool IsPaid { get; }

    public InstalmentPlanInfoItem(string title, string? value, bool isPaid = false)
    {
        Title = title;
        Value = value;
        IsPaid = isPaid;
    }
}
