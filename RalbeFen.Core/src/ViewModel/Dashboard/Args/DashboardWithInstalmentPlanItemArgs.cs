/*
 * Carries an instalment plan, a list of TerminalsName entries and the parent analytics view name
 * into a dashboard item; both references are stored as given, without copying.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Model.InstalmentPlan;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithInstalmentPlanItemArgs : DashboardArgs
{
    public InstalmentPlan InstalmentPlan { get; }

    public IList<TerminalsName> TerminalsNames { get; }

    public DashboardWithInstalmentPlanItemArgs(InstalmentPlan instalmentPlan, IList<TerminalsName> terminalsNames, string parentAnalyticViewName)
        : base(parentAnalyticViewName)
    {
        InstalmentPlan = instalmentPlan;
        TerminalsNames = terminalsNames;
    }
}
