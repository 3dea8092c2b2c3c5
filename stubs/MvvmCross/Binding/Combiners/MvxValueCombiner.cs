// Stands in for MvvmCross (MvxValueCombiner): base of the app's combiners; by default it yields no value.
using MvvmCross.Binding.Bindings.SourceSteps;

namespace MvvmCross.Binding.Combiners;

public abstract class MvxValueCombiner : IMvxValueCombiner
{
    public virtual Type SourceType(IEnumerable<IMvxSourceStep> steps) => typeof(object);

    public virtual bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
    {
        value = null;
        return false;
    }
}
