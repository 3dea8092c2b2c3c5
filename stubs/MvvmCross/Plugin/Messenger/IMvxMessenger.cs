// Stands in for MvvmCross (IMvxMessenger): publish/subscribe of messages by their type.
namespace MvvmCross.Plugin.Messenger;

/// <summary>
/// MvvmCross's IMvxMessenger also has HasSubscriptionsFor, CountSubscriptionsFor and the tag and
/// purge members, which this stub leaves out.
/// </summary>
public interface IMvxMessenger
{
    MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
    MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
    MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
    void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage;
    void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    void Publish(MvxMessage message);
}

public enum MvxReference
{
    Weak,
    Strong
}
