using System;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A date range, e.g. a billing cycle or a usage period.
    /// </summary>
    public class Period
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
