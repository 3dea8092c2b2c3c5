/*
 * Card whose subtitle shows only part A; the override drops part B, which the factory sets to a
 * month name.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryWaitingViewModel : BaseSummaryItemViewModel
    {
        public override string CardSubtitle => CardSubtitlePartA;
    }
}
