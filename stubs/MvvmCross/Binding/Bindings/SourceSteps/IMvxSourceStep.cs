// Stands in for MvvmCross (IMvxSourceStep): one bound source value that a combiner reads.
namespace MvvmCross.Binding.Bindings.SourceSteps;

public interface IMvxSourceStep
{
    object GetValue();
}
