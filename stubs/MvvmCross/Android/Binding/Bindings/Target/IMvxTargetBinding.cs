// Stands in for MvvmCross's Android platform (IMvxTargetBinding): the view end of a binding: takes values,
// and reports the view's own changes through ValueChanged once subscribed.
namespace MvvmCross.Binding.Bindings.Target;

public interface IMvxTargetBinding : IDisposable
{
    Type TargetValueType { get; }

    MvxBindingMode DefaultMode { get; }

    void SetValue(object value);

    void SubscribeToEvents();

    event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
}
