/*
 * Navigation arguments that name the product whose usage is shown.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Usage.Args;

public class UsageViewArgs : IBaseArgs
{
    public UsageViewArgs(string productId)
    {
        ProductId = productId;
    }

    public string ProductId { get; }
}
