/*
 * Built from an OfferOption through Prepare, which copies its title and two labels. The labels
 * have private setters, so Prepare is the only way to set them.
 */
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferOptionViewModel : BaseViewModel<OfferOption>
    {
        public OfferLabel DescriptionLabel { get; private set; }
        public OfferLabel AdditionalInfoLabel { get; private set; }
        
        public override void Prepare(OfferOption parameter)
        {
            Title = parameter.Title;
            DescriptionLabel = parameter.DescriptionLabel;
            AdditionalInfoLabel = parameter.AdditionalInfoLabel;
        }
    }
}
