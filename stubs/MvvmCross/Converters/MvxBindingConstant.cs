// Stands in for MvvmCross (MvxBindingConstant): marker values a converter returns instead of a real value.
namespace MvvmCross.Converters;

public static class MvxBindingConstant
{
    public static readonly object DoNothing = new();
    public static readonly object UnsetValue = new();
}
