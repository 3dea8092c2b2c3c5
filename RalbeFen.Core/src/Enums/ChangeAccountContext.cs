namespace RalbeFen.Core.Enums
{
    public enum ChangeAccountContext
    {
        External,
        None,
        Internal,
        // The dashboard's name for "no switch needed", the value UserService returns as None.
        Default = None
    }
}
