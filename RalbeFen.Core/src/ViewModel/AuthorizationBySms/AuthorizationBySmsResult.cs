/*
 * Returned when the SMS authorization screen closes, telling the caller whether authorization
 * succeeded.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.AuthorizationBySms
{
    public class AuthorizationBySmsResult : IBaseArgs
    {
        public bool IsSuccess { get; set; }
    }
}
