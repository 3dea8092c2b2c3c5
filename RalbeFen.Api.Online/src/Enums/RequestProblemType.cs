/*
 * Plain enum of request failure categories: ServerError = 0, ProblematicResponseContent = 1, Other
 * = 2.
 */
namespace RalbeFen.Api.Online.Enums;

public enum RequestProblemType
{
    ServerError,
    ProblematicResponseContent,
    Other
}
