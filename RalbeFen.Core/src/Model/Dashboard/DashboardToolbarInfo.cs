namespace RalbeFen.Core.Model.Dashboard
{
    /// <summary>
    /// The product name shown in the dashboard toolbar.
    /// </summary>
    public class DashboardToolbarInfo : IBaseProductInfo
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string Image { get; set; }
    }
}
