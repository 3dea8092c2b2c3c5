// Stands in for MvvmCross (MvxBasePresentationAttribute): base of the attributes that tell a presenter how to show a view.
namespace MvvmCross.Presenters.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public abstract class MvxBasePresentationAttribute : Attribute
{
    public Type ViewModelType { get; set; }

    public Type ViewType { get; set; }
}
