/*
 * Abstract base holding the icon type, title and async command shared by menu entries.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Menu;

public abstract class BaseMenuItem
{
    public MenuItemType ImageType { get; set; }

    public string? Title { get; set; }

    public IMvxAsyncCommand? Command { get; set; }
}
