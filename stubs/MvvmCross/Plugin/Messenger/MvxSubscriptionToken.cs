// Stands in for MvvmCross (MvxSubscriptionToken): keeps a subscription's handler alive; disposing it unsubscribes.
namespace MvvmCross.Plugin.Messenger;

public sealed class MvxSubscriptionToken : IDisposable
{
    private readonly Action<MvxSubscriptionToken> _disposeMe;
    private readonly object _dependentObject;

    public MvxSubscriptionToken(Guid id, Action<MvxSubscriptionToken> disposeMe, object dependentObject)
    {
        Id = id;
        _disposeMe = disposeMe;
        _dependentObject = dependentObject;
    }

    public Guid Id { get; }

    public void Dispose() => _disposeMe(this);
}
