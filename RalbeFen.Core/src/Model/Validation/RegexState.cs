/*
 * Lists three rule states. None is first, so it is the default value.
 */
namespace RalbeFen.Core.Model.Validation
{
    public enum RegexState
    {
        None, Success, Failed
    }
}
