/*
 * Ghost tile variant showing a price, bold and thin price descriptions, and an image URL. All four
 * come only from remote config, applied after the base tile values and only when the config has a
 * non-empty title.
 */
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

public class GhostItemWithPriceViewModel : BaseGhostItemViewModel<GhostWithPriceConfig>
{
    private string _urlImage;
    private string _price;
    private string _priceBoldDescription;
    private string _priceThinDescription;

    public string Price
    {
        get => _price;
        private set => SetProperty(ref _price, value);
    }

    public string PriceBoldDescription
    {
        get => _priceBoldDescription;
        private set => SetProperty(ref _priceBoldDescription, value);
    }

    public string PriceThinDescription
    {
        get => _priceThinDescription;
        private set => SetProperty(ref _priceThinDescription, value);
    }

    public string UrlImage
    {
        get => _urlImage;
        private set => SetProperty(ref _urlImage, value);
    }

    public GhostItemWithPriceViewModel(ITimer timer) : base(timer) { }

    protected override void SetRemoteConfigGhostValuesIfAvailable(GhostWithPriceConfig ghostConfig)
    {
        base.SetRemoteConfigGhostValuesIfAvailable(ghostConfig);
        // Same guard as the base, because the base method's early return does not end this
        // override; without a title these four stay null.
        if (string.IsNullOrEmpty(ghostConfig?.GhostTexts?.Title))
        {
            return;
        }

        Price = ghostConfig.GhostTexts.Price;
        PriceBoldDescription = ghostConfig.GhostTexts.PriceBoldDescription;
        PriceThinDescription = ghostConfig.GhostTexts.PriceThinDescription;
        UrlImage = ghostConfig.UrlImage;
    }
}
