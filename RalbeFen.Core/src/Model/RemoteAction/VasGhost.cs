using MvvmCross.Commands;

namespace RalbeFen.Core.Model.RemoteAction
{
    /// <summary>
    /// Flattened view of a VAS ghost holding its texts and action; the command is supplied by the
    /// creator.
    /// </summary>
    public class VasGhost
    {
        public string Id { get; }
        public string Title { get; }
        public string Description { get; }

        /// <summary>
        /// For <see cref="ActionType.ExternalLink"/> - can be the URL (or value required by parser)
        /// For <see cref="ActionType.InAppLink"/> - can be the URL (or value required by parser)
        /// </summary>
        public string ActionValue { get; }
        public ActionType NotificationActionType { get; }
        public IMvxAsyncCommand SelectCommand { get; init; }

        /// <summary>
        /// Expects ghost.Config, its GhostConfig and GhostTexts to be non-null.
        /// </summary>
        public VasGhost(Ghost ghost)
        {
            Id = ghost.Uuid.ToString();
            Title = ghost.Config.GhostConfig.GhostTexts.Title;
            Description = ghost.Config.GhostConfig.GhostTexts.Description;
            ActionValue = ghost.Config.Value;
            NotificationActionType = ghost.Config.ActionType;
        }
    }
}
