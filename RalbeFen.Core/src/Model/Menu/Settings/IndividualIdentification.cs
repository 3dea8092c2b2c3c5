/*
 * Identification entry content: id, names, a placeholder id, an error message and the
 * identification type enum.
 */
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Model.Menu.Settings;

public class IndividualIdentification : IContent
{
    public string? Id { get; set; }

    public string? Name { get; set; }

    public string? FullName { get; set; }

    public string? PlaceholderId { get; set; }

    public string? ErrorMessage { get; set; }

    public IndividualIdentificationType Type { get; set; }
}
