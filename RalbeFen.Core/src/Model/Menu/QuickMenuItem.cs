/*
 * Menu entry that adds separate button text to the inherited title, icon and command.
 */
namespace RalbeFen.Core.Model.Menu;

public class QuickMenuItem : BaseMenuItem
{
    public string? ButtonText { get; set; }
}
