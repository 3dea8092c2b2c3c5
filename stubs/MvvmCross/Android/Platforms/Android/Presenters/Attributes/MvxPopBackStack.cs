// Stands in for MvvmCross's Android platform (MvxPopBackStack): the flag of a back-stack pop.
namespace MvvmCross.Platforms.Android.Presenters.Attributes;

public enum MvxPopBackStack
{
    Exclusive = 0,
    Inclusive = 1
}
