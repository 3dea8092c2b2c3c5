namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Remote action kinds numbered 0 to 9; Deeplink is 0, so an unset value reads as it.
    /// </summary>
    public enum RemoteActionType
    {
        Deeplink,
        Email,
        Phone,
        Sms,
        WebExternal,
        WebInternal,
        Drawer,
        Analytics,
        ChooseDate,
        AdditionalInfo
    }
}
