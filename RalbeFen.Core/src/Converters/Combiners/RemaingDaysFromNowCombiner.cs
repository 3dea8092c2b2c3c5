/*
 * Lets a multi-source MvvmCross binding show a day count: a DateTime in the first source step goes
 * to TimeProvider.RemainingDaysFromNow, and that result becomes the bound value.
 */
using RalbeFen.Utils;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Converters.Combiners
{
    public class RemaingDaysFromNowCombiner : MvxValueCombiner
    {
        public override Type SourceType(IEnumerable<IMvxSourceStep> steps)
        {
            return typeof(int);
        }

        public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            var sourceSteps = steps.ToArray();
            // When the first value is not a DateTime, including null, the result is 0 and the
            // method returns false.
            if (sourceSteps?[0]?.GetValue() is DateTime)
            {
                value = TimeProvider.RemainingDaysFromNow((DateTime)sourceSteps?[0]?.GetValue());
                return true;
            }

            value = 0;
            return false;
        }
    }
}
