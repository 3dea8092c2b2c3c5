/*
 * Carries the user view models to log out as the list passed to the constructor.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;

namespace RalbeFen.Core.Model.NavigationArgs;

public class UsersToLogoutArgs : IBaseArgs
{
    public IList<UserToLogoutViewModel> Users { get; }

    public UsersToLogoutArgs(IList<UserToLogoutViewModel> users)
    {
        Users = users;
    }
}
