/*
 * Produces the AlertArgs for the verify-with-MyId alert without any input from the caller.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.Services.Registration.Factories
{
    public interface IRegistrationMyIdVerificationFactory
    {
        AlertArgs CreateVerifyWithMyIdAlertArgs();
    }
}
