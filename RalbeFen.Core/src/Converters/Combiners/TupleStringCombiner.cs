/*
 * Combines exactly two bound source values into a (string, string) tuple of their text forms for
 * one binding target. Any other number of sources fails and yields a pair of empty strings.
 */
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using MvvmCross.Converters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Converters.Combiners
{
    public partial class Combiners
    {    
        public class TupleStringCombiner : MvxValueCombiner
        {
            private const uint PARAMETERS_COUNT = 2;

            public override Type SourceType(IEnumerable<IMvxSourceStep> steps)
            {
                return typeof((string, string));
            }

            public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
            {
                (string, string) stepsValue = (string.Empty, string.Empty);

                IMvxSourceStep[] stepsArray = steps.ToArray();

                // With three sources, for example, this returns false and both items stay empty.
                if (stepsArray.Length != PARAMETERS_COUNT)
                {
                    value = stepsValue;
                    return false;
                }


                // A null step or a null value becomes an empty string rather than null.
                stepsValue.Item1 = stepsArray[0]?.GetValue()?.ToString() ?? string.Empty;
                stepsValue.Item2 = stepsArray[1]?.GetValue()?.ToString() ?? string.Empty;


                // A source with no value yet reports MvxBindingConstant.UnsetValue. Comparing with
                // its text form blanks that item, so the sentinel's text is never shown.
                if (stepsValue.Item1 == MvxBindingConstant.UnsetValue.ToString())
                    stepsValue.Item1 = string.Empty;

                if (stepsValue.Item2 == MvxBindingConstant.UnsetValue.ToString())
                    stepsValue.Item2 = string.Empty;

                value = stepsValue;
                return true;
            }
        }
    }
}
