/*
 * Parses a parameter's allowed values from a semicolon-separated list of value=description pairs,
 * and finds a parameter's default among its allowed values.
 */
using System.Collections.Generic;
using System.Linq;

using RalbeFen.Core.Model.Vases;

namespace RalbeFen.Core.Services.Vases.Utils
{
    public static class VasesParameterUtils
    {
        public static IList<VasParameterAllowedValue> SplitAllowedValuesFromString(string values)
        {
            var allowedValues = new List<VasParameterAllowedValue>();

            if (string.IsNullOrEmpty(values))
            {
                return allowedValues;
            }

            // For example, "a=A;b=B" gives two entries, {a, A} and {b, B}. Only the first two
            // parts of each pair are read.
            var allowedValuesSplit = values.Split(';');
            allowedValues.AddRange(from splitValue in allowedValuesSplit
                                   select splitValue.Split('=') into valueAndDescription
                                   select new VasParameterAllowedValue()
                                   {
                                       Value = valueAndDescription[0],
                                       Description = valueAndDescription[1]
                                   });

            return allowedValues;
        }

        public static VasParameterAllowedValue ExtractDefaultValue(this VasParameter parameter)
        {
            if (parameter.ValueDefault == null)
            {
                return null;
            }

            // The match uses exact string Equals on Value. The result is null when AllowedValues
            // is null or no entry matches.
            return parameter.AllowedValues?.FirstOrDefault(x => x.Value.Equals(parameter.ValueDefault));
        }
    }
}
