/*
 * Immutable user entry passed to LogoutViewModel. An empty ActiveSessionId, which is the default,
 * makes that screen perform a user logout. A non-empty one makes it deactivate that session.
 */
namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class UserToLogoutViewModel
    {
        public int UserId { get; }
        public string ShortName { get; }
        public string Name { get; }
        public string Email { get; }
        public string ActiveSessionId { get; }
        public bool IsRepresentative { get; }

        public UserToLogoutViewModel(int userId, string email, string name, string shortName, string activeSessionId = "", bool isRepresentative = false)
        {
            UserId = userId;
            ShortName = shortName;
            Name = name;
            Email = email;
            ActiveSessionId = activeSessionId;
            IsRepresentative = isRepresentative;
        }
    }
}
