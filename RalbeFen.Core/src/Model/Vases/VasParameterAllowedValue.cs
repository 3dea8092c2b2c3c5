/*
 * One allowed value paired with its description.
 */
namespace RalbeFen.Core.Model.Vases
{
    public class VasParameterAllowedValue
    {
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
