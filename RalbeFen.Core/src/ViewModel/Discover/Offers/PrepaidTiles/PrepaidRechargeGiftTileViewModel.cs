/*
 * Represents a prepaid recharge gift tile that can ask for confirmation on a details screen before
 * following its deeplink.
 */
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.ViewModel.Discover.Args;

namespace RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

public class PrepaidRechargeGiftTileViewModel : BasePrepaidGiftTileViewModel
{
    public PrepaidRechargeGiftConfirmationAlertArgs PrepaidRechargeGiftConfirmationAlertArgs { get; set; }

    public PrepaidRechargeGiftTileViewModel(IDeeplinkService deeplinkService) : base(deeplinkService)
    {
    }

    public override async Task HandleDeeplink(string deeplink)
    {
        // Without alert args, the link is handled straight away.
        if (PrepaidRechargeGiftConfirmationAlertArgs != null)
        {
            var alertResult = await NavigationService
                .Navigate<PrepaidRechargeGiftDetailsViewModel,PrepaidRechargeGiftConfirmationAlertArgs,AlertResult>(
                    PrepaidRechargeGiftConfirmationAlertArgs);
            
            // The pattern also fails for a null result, so dismissing the screen without a result
            // cancels; only the first button continues to the deeplink.
            if (alertResult is not { IsFirstButtonClicked: true })
            {
                return;
            }
        }
        
        await DeeplinkService.Handle(deeplink);
    }
}
