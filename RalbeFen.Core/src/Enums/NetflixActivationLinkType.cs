namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Activation link kinds: Bundle (0, the default) or AccountRecovery (1).
    /// </summary>
    public enum NetflixActivationLinkType
    {
        Bundle,
        AccountRecovery
    }
}
