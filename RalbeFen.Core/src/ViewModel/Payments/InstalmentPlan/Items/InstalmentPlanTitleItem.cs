/*
 * A title row holding a title, a value and a description. Value and description are typed
 * nullable, although the constructor takes non-nullable strings.
 */
#nullable enable
namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanTitleItem : IInstalmentPlanItems
{
    public string Title { get; }
    public string? Value { get; }
    public string? Description { get; }

    public InstalmentPlanTitleItem(string title, string value, string description)
    {
        Title = title;
        Value = value;
        Description = description;
    }
}
