/*
 * Concrete menu entry that adds nothing to the base icon, title and command.
 */
namespace RalbeFen.Core.Model.Menu;

public class MenuItem : BaseMenuItem
{
}
