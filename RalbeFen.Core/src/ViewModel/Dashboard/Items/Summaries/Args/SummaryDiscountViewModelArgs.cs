/*
 * Discount summary args carrying the discount info to show and whether its first display should
 * animate.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;

using Model.Discount;

public class SummaryDiscountViewModelArgs : BaseSummaryDiscountArgs
{
    public DiscountInfo DiscountInfo { get; }
    public bool WithInitialAnimation { get; }
        
    public SummaryDiscountViewModelArgs(DiscountInfo discountInfo, bool withInitialAnimation)
    {
        WithInitialAnimation = withInitialAnimation;
        DiscountInfo = discountInfo;
    }
}
