namespace RalbeFen.Core.Model
{
    /// <summary>
    /// The parts of a usage label: remaining value, initial value and unit, or unlimited.
    /// </summary>
    public class UsageString
    {
        public string Value { get; set; }

        public string InitialValue { get; set; }

        public string Unit { get; set; }

        public bool IsUnlimited { get; set; }
    }
}
