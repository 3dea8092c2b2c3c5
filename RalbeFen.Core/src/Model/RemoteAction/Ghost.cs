using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.RemoteAction
{
    /// <summary>
    /// Promotion built on an ActionDescriptor, always typed Cyrovik and available with full or quick
    /// login.
    /// </summary>
    public class Ghost : BasePromotion<ActionDescriptor>
    {
        public string? TargetBusinessId { get; set; }
        public override string? NbaSlug => Config.NbaFilledGhostSlugName;
        public override BusinessOfferType BusinessOfferType => BusinessOfferType.Cyrovik;
        public override OfferUserLoginType UserLoginType => OfferUserLoginType.FullOrQuick;

        /// <summary>
        /// The config as it was before the recommendation texts were filled in.
        /// </summary>
        public ActionDescriptor? OriginalConfigObject { get; set; }
        
        /// <summary>
        /// Copies the config chain down to GhostTexts, leaving the original ghost unchanged when
        /// the copy is edited.
        /// </summary>
        public Ghost ShallowCopy()
        {
            var shallowCopy = (Ghost) this.MemberwiseClone();
            shallowCopy.Config = Config?.ShallowCopy();
            return shallowCopy;
        }
    }
}
