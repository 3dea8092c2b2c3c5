// Stands in for MvvmCross (MvxSingleton<T>): holds the one current instance of a framework service.
namespace MvvmCross.Base;

public abstract class MvxSingleton<TInterface> where TInterface : class
{
    public static TInterface Instance { get; protected set; }

    protected MvxSingleton()
    {
        Instance = this as TInterface;
    }
}
