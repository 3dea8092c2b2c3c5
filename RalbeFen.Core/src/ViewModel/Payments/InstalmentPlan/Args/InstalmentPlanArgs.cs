/*
 * Carries one core instalment plan as a navigation parameter, fixed once constructed.
 */
#nullable enable
using InstalmentPlanModel = RalbeFen.Core.Model.InstalmentPlan.InstalmentPlan;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Args;

public class InstalmentPlanArgs
{
    public InstalmentPlanModel Plan { get; }

    public InstalmentPlanArgs(InstalmentPlanModel plan)
    {
        Plan = plan;
    }
}
