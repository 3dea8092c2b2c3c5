/*
 * Builds a UsageString from four bound sources in a fixed order: value, initial value, unit, then
 * an unlimited flag. A true flag returns at once with IsUnlimited set and the text fields left at
 * their defaults. Otherwise the first three sources are copied in as text.
 */
using RalbeFen.Core.Model;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Converters.Combiners
{
    public partial class Combiners
    {
        public class UsageStringCombiner : MvxValueCombiner
        {
            private const uint PARAMETERS_COUNT = 4;

            public override Type SourceType(IEnumerable<IMvxSourceStep> steps)
            {
                return typeof(UsageString);
            }

            public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
            {
                UsageString result = new UsageString();

                IMvxSourceStep[] stepsArray = steps.ToArray();

                // Any source count other than four returns false with an empty UsageString.
                if (stepsArray.Length != PARAMETERS_COUNT)
                {
                    value = result;
                    return false;
                }

                if ((bool)stepsArray[3]?.GetValue())
                {
                    result.IsUnlimited = true;
                    value = result;
                    return true;
                }

                // A null step or a null value becomes an empty string. The step's position decides
                // which field it fills.
                result.Value = stepsArray[0]?.GetValue()?.ToString() ?? string.Empty;
                result.InitialValue = stepsArray[1]?.GetValue()?.ToString() ?? string.Empty;
                result.Unit = stepsArray[2]?.GetValue()?.ToString() ?? string.Empty;

                value = result;
                return true;
            }
        }
    }
}
