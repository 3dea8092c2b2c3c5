/*
 * Header item showing the signed-in user's full name, e-mail and initials. Its commands are
 * settable and are not created here.
 */
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class UserInfoViewModel : BaseChildViewModel<User>, IChangeAccountItem
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string ShortName { get; set; }
        public User User { get; set; }
        
        public IMvxAsyncCommand LogoutCommand { get; set; }
        public IMvxAsyncCommand SettingsCommand { get; set; }
        
        public override void Prepare(User user)
        {
            // A null user leaves every property unset. Initials take the first letter of each
            // name, so first and last names starting with A and B give "AB".
            if (user == null) return;
            User = user;
            Name = user.FirstName + " " + user.LastName;
            ShortName = $"{user.FirstName?.FirstOrDefault()}{user.LastName?.FirstOrDefault()}";
            Email = user.Email;
        }
    }
}
