/*
 * Accepts a customer code only when it is absent from the remote-config blacklist and passes the
 * six-digit check from StringHelpers.
 */
using System.Linq;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Services.Authentication;

public class CustomerCodeValidator: ICustomerCodeValidator
{
    private readonly IAppRemoteConfigService _remoteConfigService;

    public CustomerCodeValidator(IAppRemoteConfigService remoteConfigService)
    {
        _remoteConfigService = remoteConfigService;
    }
    
    public bool Validate(string customerCode)
    {
        // Because && short-circuits, a blacklisted code is rejected without running the six-digit
        // check.
        return !_remoteConfigService.BlackListedCustomerCodesList().Contains(customerCode) && 
               StringHelpers.ValidateSixDigitCode(customerCode);
    }
}
