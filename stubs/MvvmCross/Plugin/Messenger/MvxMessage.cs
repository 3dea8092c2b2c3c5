// Stands in for MvvmCross (MvvmCross.Plugin.Messenger MvxMessage): a message and who sent it.
namespace MvvmCross.Plugin.Messenger;

public abstract class MvxMessage
{
    protected MvxMessage(object sender)
    {
        Sender = sender;
    }

    public object Sender { get; }
}
