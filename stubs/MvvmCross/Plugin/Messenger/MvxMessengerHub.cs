// Stands in for MvvmCross (MvxMessengerHub): delivers a published message to every live subscription of
// exactly its type: inline (Subscribe), through the main-thread dispatcher (SubscribeOnMainThread) or on a
// thread-pool task (SubscribeOnThreadPoolThread). A weak subscription lives as long as its token.
using MvvmCross.Base;

namespace MvvmCross.Plugin.Messenger;

public class MvxMessengerHub : IMvxMessenger
{
    private enum Delivery { Inline, MainThread, ThreadPool }

    private sealed record Subscription(Guid Id, object StrongAction, WeakReference<object> WeakAction, Delivery Delivery, Action<object, MvxMessage> Invoke)
    {
        public object Action => StrongAction ?? (WeakAction.TryGetTarget(out var action) ? action : null);
    }

    private readonly Dictionary<Type, Dictionary<Guid, Subscription>> _subscriptions = new();

    /// <summary>
    /// The tag argument is ignored here, while MvvmCross stores it with the subscription for its
    /// tag-based counting members.
    /// </summary>
    public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
        => Add(deliveryAction, reference, Delivery.Inline);

    public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
        => Add(deliveryAction, reference, Delivery.MainThread);

    public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
        => Add(deliveryAction, reference, Delivery.ThreadPool);

    public void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage
        => Remove(typeof(TMessage), mvxSubscriptionId.Id);

    public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage => Publish(message, typeof(TMessage));

    public void Publish(MvxMessage message) => Publish(message, message.GetType());

    /// <summary>
    /// MvvmCross publishes an MvxSubscriberChangeMessage whenever a message type's subscribers
    /// change; adding or removing a subscription here publishes nothing.
    /// </summary>
    private MvxSubscriptionToken Add<TMessage>(Action<TMessage> deliveryAction, MvxReference reference, Delivery delivery)
    {
        var subscription = new Subscription(Guid.NewGuid(), reference == MvxReference.Strong ? deliveryAction : null,
            new WeakReference<object>(deliveryAction), delivery, static (action, message) => ((Action<TMessage>)action)((TMessage)(object)message));
        lock (_subscriptions)
        {
            if (!_subscriptions.TryGetValue(typeof(TMessage), out var ofType))
                _subscriptions[typeof(TMessage)] = ofType = new Dictionary<Guid, Subscription>();
            ofType[subscription.Id] = subscription;
        }

        return new MvxSubscriptionToken(subscription.Id, token => Remove(typeof(TMessage), token.Id), deliveryAction);
    }

    private void Remove(Type messageType, Guid id)
    {
        lock (_subscriptions)
            if (_subscriptions.TryGetValue(messageType, out var ofType))
                ofType.Remove(id);
    }

    private void Publish(MvxMessage message, Type messageType)
    {
        List<Subscription> subscriptions;
        lock (_subscriptions)
        {
            if (!_subscriptions.TryGetValue(messageType, out var ofType))
                return;
            foreach (var dead in ofType.Values.Where(s => s.Action == null).ToList())
                ofType.Remove(dead.Id);
            subscriptions = ofType.Values.ToList();
        }

        foreach (var subscription in subscriptions)
        {
            var action = subscription.Action;
            if (action == null)
                continue;
            void Deliver() => subscription.Invoke(action, message);
            switch (subscription.Delivery)
            {
                case Delivery.ThreadPool:
                    Task.Run(Deliver);
                    break;
                case Delivery.MainThread when Mvx.IoCProvider.TryResolve<IMvxMainThreadAsyncDispatcher>(out var dispatcher):
                    dispatcher.ExecuteOnMainThreadAsync(Deliver);
                    break;
                default:
                    Deliver();
                    break;
            }
        }
    }
}
