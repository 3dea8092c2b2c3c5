/*
 * Fetches order disposition details for the active customer from the disposition source and wraps
 * them in an Attempt. A representative user or a remote-config lock returns an Attempt built with
 * no value, so the source is never called in those cases.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.OrderDispositions;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.OrderDispositions
{
    public class OrderDispositionsService : IOrderDispositionsService
    {
        private readonly IUserService _userService;
        private readonly IOrderDispositionsSource _orderDispositionsSource;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public OrderDispositionsService(
            IUserService userService,
            IOrderDispositionsSource orderDispositionsSource,
            IAppRemoteConfigService remoteConfigService)
        {
            _userService = userService;
            _orderDispositionsSource = orderDispositionsSource;
            _remoteConfigService = remoteConfigService;
        }

        public async Task<Attempt<IList<OrderDispositionDetails>>> GetOrderDispositionsDetails(BaseViewModel baseViewModel)
        {
            // Either condition alone is enough to skip the fetch. The representative check runs
            // first, so the remote config is consulted only for non-representatives.
            if (_userService.ActiveUser.IsRepresentative || _remoteConfigService.IsOrderDispositionsLocked())
            {
                return new Attempt<IList<OrderDispositionDetails>>();
            }

            // The active user's CustomerId keys the request, and the view model is passed to the
            // source unchanged.
            return new Attempt<IList<OrderDispositionDetails>>(await _orderDispositionsSource
                .GetOrderDispositionsDetails(_userService.ActiveUser.CustomerId, baseViewModel));
        }
    }
}
