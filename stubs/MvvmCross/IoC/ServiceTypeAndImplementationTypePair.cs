// Stands in for MvvmCross (ServiceTypeAndImplementationTypePair): an implementation type and the types it is registered under.
namespace MvvmCross.IoC;

public class ServiceTypeAndImplementationTypePair
{
    public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
    {
        ServiceTypes = serviceTypes;
        ImplementationType = implementationType;
    }

    public List<Type> ServiceTypes { get; }

    public Type ImplementationType { get; }
}
