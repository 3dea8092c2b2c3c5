// Stands in for MvvmCross (MvvmCross.WeakSubscription): subscriptions to an event of a source (by name) or to
// a command's CanExecuteChanged that hold the handler's owner only weakly; disposing the result unsubscribes.
using System.Reflection;
using System.Windows.Input;

namespace MvvmCross.WeakSubscription;

public static class MvxWeakSubscriptionExtensions
{
    public static IDisposable WeakSubscribe<TSource>(this TSource source, string eventName, EventHandler eventHandler) where TSource : class
    {
        var eventInfo = typeof(TSource).GetEvent(eventName) ?? throw new ArgumentException($"No event {eventName} on {typeof(TSource).Name}");
        return new MvxWeakEventSubscription(source, eventInfo, eventHandler.Target, eventHandler.Method);
    }

    public static IDisposable WeakSubscribe(this ICommand source, EventHandler<EventArgs> eventHandler)
        => new MvxWeakEventSubscription(source, typeof(ICommand).GetEvent(nameof(ICommand.CanExecuteChanged)), eventHandler.Target, eventHandler.Method);

    private sealed class MvxWeakEventSubscription : IDisposable
    {
        private readonly WeakReference<object> _source;
        private readonly WeakReference<object> _target;
        private readonly EventInfo _eventInfo;
        private readonly MethodInfo _method;
        private readonly Delegate _ourHandler;

        public MvxWeakEventSubscription(object source, EventInfo eventInfo, object target, MethodInfo method)
        {
            _source = new WeakReference<object>(source);
            _target = target == null ? null : new WeakReference<object>(target);
            _eventInfo = eventInfo;
            _method = method;
            _ourHandler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this,
                typeof(MvxWeakEventSubscription).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance));
            eventInfo.AddEventHandler(source, _ourHandler);
        }

        private void OnEvent(object sender, EventArgs e)
        {
            object target = null;
            if (_target != null && !_target.TryGetTarget(out target))
            {
                Dispose();
                return;
            }

            _method.Invoke(target, new[] { sender, e });
        }

        public void Dispose()
        {
            if (_source.TryGetTarget(out var source))
                _eventInfo.RemoveEventHandler(source, _ourHandler);
        }
    }
}
