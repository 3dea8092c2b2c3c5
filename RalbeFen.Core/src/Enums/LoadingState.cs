/*
 * A loading phase in which None is a fourth state, separate from Loading, Error and Ready.
 */
namespace RalbeFen.Core.Enums
{
    public enum LoadingState
    {
        Loading,
        Error,
        Ready,
        None
    }
}
