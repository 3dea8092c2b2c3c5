/*
 * Get-only argument objects that carry a ghost's type and its default title and description into
 * ghost tab items. The subclass also carries a default illustration. The parent analytics view
 * name goes to the base args. These defaults can later be replaced by remote ghost configuration.
 */
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Dashboard.Args
{
    public class DashboardGhostArgs : DashboardArgs
    {
        public GhostType GhostType { get; }
        public string DefaultTitle { get; }
        public string DefaultDescription { get; }

        /// <summary>
        /// defaultDescription may be left out and then stays null, which
        /// GhostItemFullClickableViewModel reads as not large.
        /// </summary>
        public DashboardGhostArgs(string parentAnalyticViewName, GhostType ghostType, string defaultTitle, string defaultDescription = null) : base(parentAnalyticViewName)
        {
            GhostType = ghostType;
            DefaultTitle = defaultTitle;
            DefaultDescription = defaultDescription;
        }
    }

    public class DashboardGhostWithIllustrationArgs : DashboardGhostArgs
    {
        public GhostIllustrationType DefaultIllustrationType { get; }

        /// <summary>
        /// The description has no default here, so callers with none pass null explicitly.
        /// </summary>
        public DashboardGhostWithIllustrationArgs(string parentAnalyticViewName, GhostType ghostType, string defaultTitle, string defaultDescription, GhostIllustrationType defaultIllustrationType) : base(parentAnalyticViewName, ghostType, defaultTitle, defaultDescription)
        {
            DefaultIllustrationType = defaultIllustrationType;
        }
    }
}
