// Stands in for MvvmCross (MvxSetToNullAfterBindingAttribute): marks a view property that the binding
// clears (sets to null) when the binding is torn down.
namespace MvvmCross.Binding.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class MvxSetToNullAfterBindingAttribute : Attribute
{
}
