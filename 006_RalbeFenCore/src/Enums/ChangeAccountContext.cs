namespace RalbeFen.Core.Enums
{
    public enum ChangeAccountContext
    {
        External,
        None,
        Internal,
        Default
    }
}
