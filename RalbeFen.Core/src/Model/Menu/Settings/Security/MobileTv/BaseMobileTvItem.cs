/*
 * Shared base for mobile TV states: an init-only Msisdn and a header text taken from Wording.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;

public abstract class BaseMobileTvItem : IMobileTvItem
{
    public string Msisdn { get; init; } = null!;

    public string HeaderDescription { get; } = Wording.PAGE_MOBILE_TV_TITLE;
}
