/*
 * Mobile TV state for account registration: a description, a flag for whether registering is
 * allowed, its command, and fixed button text.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;

public class OffMobileTvItem : BaseMobileTvItem
{
    public string Description { get; init; } = null!;

    public bool CanRegisterAccount { get; init; }

    public IMvxAsyncCommand? AccountRegistrationCommand { get; set; }

    public string ButtonText { get; } = Wording.PAGE_MOBILE_TV_REGISTER_ACCOUNT_BUTTON_TEXT;
}
