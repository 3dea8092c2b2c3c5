/*
 * Navigation arguments naming a user to log out: id, email, names and a session id, all read-only
 * after construction.
 */
namespace RalbeFen.Core.Model.NavigationArgs
{
    public class UserToLogoutArgs : IBaseArgs
    {
        public int UserId { get; }

        public string ShortName { get; }

        public string Name { get; }

        public string Email { get; }

        public string ActiveSessionId { get; }

        /// <summary>
        /// The parameter order is email, name, shortName, which differs from the property order.
        /// activeSessionId defaults to an empty string.
        /// </summary>
        public UserToLogoutArgs(int userId, string email, string name, string shortName, string activeSessionId = "")
        {
            UserId = userId;
            ShortName = shortName;
            Name = name;
            Email = email;
            ActiveSessionId = activeSessionId;
        }
    }
}
