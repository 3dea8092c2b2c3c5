/*
 * Result status and message of a Ferb request, both set at initialization.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Prepaid;

public class FerbResponse
{
    public ResponseStatus Result { get; init; }
    public string Message { get; init; }
}
