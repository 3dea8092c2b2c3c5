// Stands in for MvvmCross (MvxLogHost): hands out loggers from the logger factory registered in the container
// (Microsoft.Extensions.Logging), or a logger that writes nothing when none is registered.
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace MvvmCross.Logging;

public static class MvxLogHost
{
    public static ILogger<T> GetLog<T>()
        => Mvx.IoCProvider.TryResolve<ILoggerFactory>(out var factory) ? factory.CreateLogger<T>() : NullLogger<T>.Instance;
}
