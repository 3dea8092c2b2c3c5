/*
 * Mobile TV state with user name and code values set at initialization, paired with fixed titles
 * from Wording.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;

public class EnabledMobileTvItem : BaseMobileTvItem
{
    public string UserNameValue { get; init; } = null!;

    public string CodeValue { get; init; } = null!;

    public string UserNameTitle { get; } = Wording.PAGE_MOBILE_TV_USER_NAME_TITLE;

    public string CodeTitle { get; } = Wording.PAGE_MOBILE_TV_CODE_TITLE;
}
