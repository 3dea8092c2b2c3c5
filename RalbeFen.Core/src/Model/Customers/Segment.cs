/*
 * Mutable id and type strings, both null until assigned.
 */
using RalbeFen.Core.Model.Prepaid;

namespace RalbeFen.Core.Model.Customers
{
    public class Segment
    {
        public string Id { get; set; }
        public string Type { get; set; }
    }
}
