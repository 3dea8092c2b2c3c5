namespace RalbeFen.Droid.Services.Monitoring.Performance.Dashboard
{
    /// <summary>
    /// The Netflix tile of the dashboard list: the layout that DashboardItemTemplateSelector uses
    /// for NetflixItemViewModel (its loading tile is item_NetflixLoadingListItem).
    /// </summary>
    public static class PerformanceNetflixItemListItem
    {
        public static int LayoutResource => Resource.Layout.item_NetflixListItem;
    }
}
