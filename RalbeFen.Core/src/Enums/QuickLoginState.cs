namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Quick login states; WifiEnabled is 0 and the default.
    /// </summary>
    public enum QuickLoginState
    {
        WifiEnabled,
        Welcome
    }
}
