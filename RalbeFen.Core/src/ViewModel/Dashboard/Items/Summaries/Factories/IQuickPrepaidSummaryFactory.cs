/*
 * Adds no members to IPrepaidSummaryFactory; it is a separate resolvable type.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public interface IQuickPrepaidSummaryFactory : IPrepaidSummaryFactory
    {
    }
}
