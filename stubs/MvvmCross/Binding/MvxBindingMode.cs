// Stands in for MvvmCross (MvxBindingMode): the direction in which a binding moves values.
namespace MvvmCross.Binding;

public enum MvxBindingMode
{
    Default,
    TwoWay,
    OneWay,
    OneTime,
    OneWayToSource
}
