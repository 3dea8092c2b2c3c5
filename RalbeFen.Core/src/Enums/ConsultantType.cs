namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Unknown is last (2), so an unset value reads as Service, not Unknown.
    /// </summary>
    public enum ConsultantType
    {
        Service,
        Sales,
        Unknown
    }
}
