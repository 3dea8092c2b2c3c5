// Stands in for MvvmCross (IMvxValueCombiner): makes one bound value out of several source steps.
using MvvmCross.Binding.Bindings.SourceSteps;

namespace MvvmCross.Binding.Combiners;

public interface IMvxValueCombiner
{
    Type SourceType(IEnumerable<IMvxSourceStep> steps);

    bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value);
}
