/*
 * Request inputs that bundle a number, an item id, a category, the current status and an
 * OttVasType.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases.Ott;

namespace RalbeFen.Core.Model.Vases
{
    public class OttVasRequestData
    {
        public string Msisdn { get; set; }
        public string OttVasId { get; set; }
        public string Category { get; set; }
        public StatusType CurrentStatus { get; set; }
        public OttVasType Type { get; set; }
    }
}
