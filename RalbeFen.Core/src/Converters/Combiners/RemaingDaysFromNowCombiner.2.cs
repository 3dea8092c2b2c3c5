/*
 * Binding combiner, nested in the partial Combiners class, that turns a bound date into a day
 * count. It calls TimeProvider.RemainingsDaysFromNow, so the target always receives an int.
 */
using RalbeFen.Core.Utils;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Converters.Combiners
{
    public partial class Combiners
    {
        public class RemaingDaysFromNowCombiner : MvxValueCombiner
        {
            /// <summary>
            /// It declares int whatever the steps are, which matches both the computed count and
            /// the 0 fallback.
            /// </summary>
            public override Type SourceType(IEnumerable<IMvxSourceStep> steps)
            {
                return typeof(int);
            }

            public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
            {
                var stepsArray = steps.ToArray();

                // A value that is not a DateTime yields 0 and failure. Only the first step is read.
                if (stepsArray?[0]?.GetValue() is DateTime date)
                {
                    // The day count comes entirely from TimeProvider; no rounding or clamping
                    // happens here.
                    value = TimeProvider.RemainingsDaysFromNow(date);
                    return true;
                }

                value = 0;
                return false;
            }
        }
    }
}
