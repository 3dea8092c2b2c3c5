/*
 * Contract for creating a Firebase client id and setting it on a User.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Users
{
    public interface IFirebaseSource
    {
        void CreateAndSetFirebaseClientId(User user);
    }
}
