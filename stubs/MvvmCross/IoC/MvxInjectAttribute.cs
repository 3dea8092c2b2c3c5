// Stands in for MvvmCross (MvxInjectAttribute): marks a property that the container fills after construction.
namespace MvvmCross.IoC;

[AttributeUsage(AttributeTargets.Property)]
public class MvxInjectAttribute : Attribute
{
}
