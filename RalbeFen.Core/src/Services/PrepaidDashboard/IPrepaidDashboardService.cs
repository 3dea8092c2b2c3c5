/*
 * Declares assembly of full and quick prepaid dashboard section lists under a parent analytics
 * view name.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.PrepaidDashboard;

public interface IPrepaidDashboardService
{
    IList<IDashboardSection> GetSections(string parentAnalyticsViewName);

    IList<IDashboardSection> GetQuickDashboardSections(string parentAnalyticsViewName);
}
