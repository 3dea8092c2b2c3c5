/*
 * Navigation argument carrying a single AccountContextType, set through the constructor but still
 * settable afterwards.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class AccountContextTypeArgs : IBaseArgs
{
    public AccountContextTypeArgs(AccountContextType accountContextType)
    {
        AccountContextType = accountContextType;
    }

    public AccountContextType AccountContextType { get; set; }
}
