/*
 * Identifies a product that a consent applies to by type, instance id and designation number, with
 * a mutable flag for list membership. HasNumber matches a lookup id against either identifier.
 */
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Model.Consents
{
    public class ConsentProduct
    {
        public ConsentObjectType Type { get; }
        public string InstanceId { get; }
        public string DesignationNumber { get; }
        public bool IsAddedToList { get; set; }

        public ConsentProduct(ConsentObjectType type, string instanceId, string designationNumber = "")
        {
            Type = type;
            InstanceId = instanceId;

            // A null or empty designation falls back to the instance id, so (type, "A1", "") gives
            // DesignationNumber "A1".
            if (string.IsNullOrEmpty(designationNumber))
                DesignationNumber = instanceId;
            else
                DesignationNumber = designationNumber;
        }

        public bool HasNumber(string id)
        {
            // The id must not be null, since Equals is called on it; string Equals compares
            // ordinally and is case-sensitive.
            return id.Equals(InstanceId) || id.Equals(DesignationNumber);
        }
    }
}
