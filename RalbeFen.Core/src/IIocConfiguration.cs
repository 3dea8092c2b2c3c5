using MvvmCross.IoC;

namespace RalbeFen.Core
{
    /// <summary>
    /// One set of base registrations (production or demo) put into the container by IocSetup.
    /// </summary>
    public interface IIocConfiguration
    {
        void Configure(IMvxIoCProvider container);
    }
}
