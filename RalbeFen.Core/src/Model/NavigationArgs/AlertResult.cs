/*
 * Alert outcome recording whether the first button was clicked.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class AlertResult : IBaseArgs
{
    public bool IsFirstButtonClicked { get; set; }
}
