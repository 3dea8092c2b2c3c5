/*
 * An empty placeholder item shown while the fractions load.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidFractionLoadingViewModel : BaseChildViewModel, IDashboardItem
{
}
