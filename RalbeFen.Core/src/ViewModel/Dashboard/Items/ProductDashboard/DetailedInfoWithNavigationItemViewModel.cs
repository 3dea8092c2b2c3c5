/*
 * A navigation item that adds an icon and a rich-text description to the base command.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public class DetailedInfoWithNavigationItemViewModel: SimpleNavigationItemViewModel
    {
        public IconType IconType { get; init; }
        public RichText Description { get; init; }
    }
}
