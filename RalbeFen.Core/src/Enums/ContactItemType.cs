namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Contact item kinds numbered 0 to 9 in order; an unset value reads as SmeContact, not Unknow.
    /// </summary>
    public enum ContactItemType
    {
        SmeContact,
        Unknow,
        ClickAndContact,
        CallCenter,
        HotLine,
        Community,
        BranchInfo,
        Dispositions,
        NetworkSignInDiagnostics,
        CyberShield
    }
}
