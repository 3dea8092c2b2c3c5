/*
 * Request inputs for a technical service operation: service id, number, operation name, current
 * status, a string key-value map, and an int ShouldBeParameters.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Vases
{
    public class VasTechRequestData
    {
        public int ShouldBeParameters { get; set; }
        public string ServiceId { get; set; }
        public string Msisdn { get; set; }
        public string OperationName { get; set; }
        public StatusType CurrentStatus { get; set; }
        public Dictionary<string, string> Data { get; set; }
    }
}
