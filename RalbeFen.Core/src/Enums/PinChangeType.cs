namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// None is last (3), so an unset value reads as AddDigit.
    /// </summary>
    public enum PinChangeType
    {
        AddDigit,
        RemoveDigit,
        Clear,
        None
    }
}
