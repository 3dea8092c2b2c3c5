/*
 * Extends ghost analytics info with an optional ghost type and the priority flag.
 */
namespace RalbeFen.Core.Model.RemoteAction
{
    public class SuperGhostAnalyticsInfo : GhostAnalyticsInfo
    {
        public GhostType? Type { get; init; }
        public bool IsPriorityGhost { get; init; }
    }
}
