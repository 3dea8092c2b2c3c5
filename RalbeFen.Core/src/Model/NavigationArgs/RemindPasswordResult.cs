/*
 * Password reminder outcome recording whether the return button was clicked.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class RemindPasswordResult : IBaseArgs
{
    public bool IsReturnButtonClicked { get; set; }
}
