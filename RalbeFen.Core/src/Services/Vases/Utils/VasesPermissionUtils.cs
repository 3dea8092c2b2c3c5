using System.Collections.Generic;
using System.Linq;

using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Services.Vases.Utils
{
    public static class VasesPermissionUtils
    {
        /// <summary>
        /// A user may modify a service only when the service allows modification and a modification
        /// scope matches the current login type.
        /// </summary>
        public static bool HasUserModifyPermission(Service service, LoginType activeUserLoginType)
        {
            UPCPermission upcPermission = service.Permission;
            bool userHasPermission = UserHasPermission(upcPermission.ActiveScopes.Modifications, activeUserLoginType);

            return upcPermission.CanModification && userHasPermission;
        }

        /// <summary>
        /// The scopes are materialised once so both checks enumerate the same list.
        /// </summary>
        public static bool UserHasPermission(IEnumerable<ScopeType> scopes, LoginType loginType)
        {
            List<ScopeType> userPermission = scopes.ToList();
            return HasFullLoginPermission(userPermission, loginType) ||
                   HasQuickLoginPermission(userPermission, loginType);
        }

        private static bool HasFullLoginPermission(IEnumerable<ScopeType> scopes, LoginType loginType)
        {
            // Customer or CustomerGrant scopes count only for a password login.
            return scopes.Any(scope => scope == ScopeType.Customer || scope == ScopeType.CustomerGrant) && loginType == LoginType.LOGIN_PASSWORD;
        }

        private static bool HasQuickLoginPermission(IEnumerable<ScopeType> scopes, LoginType loginType)
        {
            // A QuickUser scope counts only for an automatic login, so such a session can act on
            // it only under that scope.
            return scopes.Any(scope => scope == ScopeType.QuickUser) && loginType == LoginType.AUTO;
        }
    }
}
