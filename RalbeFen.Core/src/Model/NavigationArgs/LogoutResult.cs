/*
 * Logout outcome telling whether the list should be reloaded.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class LogoutResult : IBaseArgs
{
    public bool ShouldReloadList { get; set; }
}
