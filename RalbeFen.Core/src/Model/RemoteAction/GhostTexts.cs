/*
 * Display texts for a ghost; the title and description stay settable, while the three price texts
 * are init-only.
 */
namespace RalbeFen.Core.Model.RemoteAction
{
    public class GhostTexts
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string? Price { get; init; }
        public string? PriceBoldDescription { get; init; }
        public string? PriceThinDescription { get; init; }

        /// <summary>
        /// Copies all five strings, and since strings are immutable the copy is fully independent.
        /// </summary>
        public GhostTexts ShallowCopy() => (GhostTexts) this.MemberwiseClone();
    }
}
