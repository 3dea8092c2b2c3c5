/*
 * Outcome kinds for a response; values follow declaration order from zero.
 */
namespace RalbeFen.Core.Enums
{
    public enum ResponseStatus
    {
        Ok,
        Error,
        Info,
        InfoDeactivate,
        OkUnalterable,
        Success
    }
}
