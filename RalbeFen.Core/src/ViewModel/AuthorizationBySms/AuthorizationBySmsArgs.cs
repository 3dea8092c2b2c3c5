/*
 * Carries no data; it only types the navigation into the SMS authorization screen.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.AuthorizationBySms
{
    public class AuthorizationBySmsArgs : IBaseArgs
    {
       
    }
}
