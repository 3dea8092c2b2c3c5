/*
 * Empty marker interface that declares nothing for its implementers.
 */
namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items
{
    public interface IInstalmentPlanItems
    {
    }
}
