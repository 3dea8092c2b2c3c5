/*
 * Read-only address data: a name, two address lines, an optional content list and an AddressType.
 * IContent holds a single settable, nullable full name.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Model.Menu.Settings
{
    public interface IAddressItem
    {
        string? Name { get; }
        string? AddressLine1 { get; }
        string? AddressLine2 { get; }
        List<IContent>? Items { get; }
        AddressType Type { get; }
    }

    public interface IContent
    {
        string? FullName { get; set; }
    }
}
