/*
 * Packs three source steps of a binding into one (bool, bool, bool) tuple, in step order, so that
 * a single converter can read all three flags as one value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;

namespace RalbeFen.Core.Converters.Combiners
{
    public class TripleBoolCombiner : MvxValueCombiner
    {
        private const uint PARAMETERS_COUNT = 3u;

        public override Type SourceType(IEnumerable<IMvxSourceStep> steps)
        {
            return typeof((bool, bool, bool));
        }

        public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            var result = (false, false, false);
            var sourceSteps = steps.ToArray();
            // With any other number of steps, the result is the all-false tuple and the method
            // returns false, so the binding gets no usable value.
            if (sourceSteps.Length != PARAMETERS_COUNT)
            {
                value = result;
                return false;
            }
            
            result.Item1 = (bool) sourceSteps[0]?.GetValue();
            result.Item2 = (bool) sourceSteps[1]?.GetValue();
            result.Item3 = (bool) sourceSteps[2]?.GetValue();

            value = result;
            return true;
        }
    }
}
