/*
 * Creates the MvvmCross async command for registration, given the analytics view name of the
 * calling screen.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.Registration.Factories
{
    public interface IRegisterCommandFactory
    {
        IMvxAsyncCommand CreateRegisterCommand(string analyticsViewName);
    }
}
