/*
 * Button list item with init-only text and primary flag and a settable command.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Templates;

namespace RalbeFen.Core.Model.Netflix;

public class NetflixButtonItem : INetflixItem, IButtonItem
{
    public bool IsPrimary { get; init; }

    public string Text { get; init; } = null!;

    public IMvxCommand? Command { get; set; }
}
