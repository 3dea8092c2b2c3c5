// Stands in for MvvmCross (MvxSingleton<T>): holds the one current instance of a framework service.
// ClearAllSingletons forgets them all, as the end of the app's process does.
namespace MvvmCross.Base;

public abstract class MvxSingleton
{
    private static readonly List<Action> Clears = new();

    protected static void OnClearAll(Action clear)
    {
        lock (Clears)
            Clears.Add(clear);
    }

    public static void ClearAllSingletons()
    {
        lock (Clears)
            foreach (var clear in Clears)
                clear();
    }
}

public abstract class MvxSingleton<TInterface> : MvxSingleton where TInterface : class
{
    public static TInterface Instance { get; protected set; }

    static MvxSingleton()
    {
        OnClearAll(() => Instance = null);
    }

    protected MvxSingleton()
    {
        Instance = this as TInterface;
    }
}
