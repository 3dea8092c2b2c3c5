/*
 * Consent records and their specifications. A Consent points to its ConsentSpec, holds the chosen
 * ConsentValue and lists the objects it relates to, while the spec carries descriptions,
 * characteristics, related objects and the allowed values. Only ConsentRelatedObject overrides
 * equality, comparing by Id alone, so sets and lookups of related objects treat entries that share
 * an Id as one. The other types compare by reference. Missing keys leave members null, except
 * ModificationDateTime, which is a non-nullable DateTime.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Consent
{
    /// <summary>
    ///     Consent information
    /// </summary>

    public class Consent
    {
        /// <summary>
        /// Read from the _id key, unlike the plain id key used by the nested types.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "_id")]
        public String Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "consentSpec")]
        public ConsentSpec ConsentSpec { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "consentValue")]
        public ConsentValue Value { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "createDateTime")]
        public DateTime? CreateDateTime { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "createUser")]
        public String CreateUser { get; set; }

        /// <summary>
        /// Not nullable, unlike CreateDateTime, so an absent key leaves DateTime.MinValue rather
        /// than null.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "modificationDateTime")]
        public DateTime ModificationDateTime { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "relatedObject")]
        public IList<ConsentRelatedObject> RelatedObjects { get; set; }

    }
    /// <summary>
    ///     Consent related object
    /// </summary>

    public class ConsentRelatedObject
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public String Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "objectType")]
        public ConsentObjectType ObjectType { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "relationType")]
        public RelationType RelationType { get; set; }

        /// <summary>
        /// Equal only to another ConsentRelatedObject with the same Id under ordinal string
        /// comparison; ObjectType and RelationType are ignored. For example, two objects with Id
        /// "A" but different relation types compare equal, and two objects whose Id is null are
        /// also equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            ConsentRelatedObject n = obj as ConsentRelatedObject;
            // The as-cast yields null for other types and for a null argument, so both cases
            // return false instead of throwing.
            return n == null ? false : n.Id == this.Id;
        }
        public override int GetHashCode()
        {
            // Hashes Id alone to stay consistent with Equals. A null Id hashes to 0, which matches
            // two null-Id objects being equal.
            return this.Id?.GetHashCode() ?? 0;
        }
    }
    /// <summary>
    ///     Consent Spec information
    /// </summary>

    public class ConsentSpec
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public String Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public String Name { get; set; }

        /// <summary>
        /// Type and Category are nullable, so absent keys stay null rather than defaulting to an
        /// enum member.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "type")]
        public ConsentSpecType? Type { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "category")]
        public CategoryType? Category { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "description")]
        public IList<Description> Descriptions { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "characteristic")]
        public IList<Characteristic> Characteristics { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "relatedObject")]
        public IList<ConsentSpecRelatedObject> RelatedObjects { get; set; }

        /// <summary>
        /// The allowed values for this spec, in the same ConsentValue shape that a Consent uses for
        /// its single chosen value.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "consentValue")]
        public IList<ConsentValue> Values { get; set; }
    }
    /// <summary>
    ///     Consent Spec related object
    /// </summary>

    public class ConsentSpecRelatedObject
    {
        /// <summary>
        /// Unlike ConsentRelatedObject, this type keeps reference equality and uses
        /// ConsentSpecObjectType for its object type.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public String Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "objectType")]
        public ConsentSpecObjectType ObjectType { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "relationType")]
        public RelationType RelationType { get; set; }
    }
    /// <summary>
    ///     Consent value
    /// </summary>
    public class ConsentValue
    {
        [JsonProperty(Required = Required.Default, PropertyName = "description")]
        public String Description { get; set; }

        /// <summary>
        /// Value and its ValueType are both strings; nothing here converts the value according to
        /// the type name.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "value")]
        public String Value { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "valueType")]
        public String ValueType { get; set; }
    }

    /// <summary>
    ///     Description
    /// </summary>

    public class Description
    {
        [JsonProperty(Required = Required.Default, PropertyName = "shortDescription")]
        public String ShortDescription { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "longDescription")]
        public String LongDescription { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "mediaType")]
        public MediaType MediaType { get; set; }

        /// <summary>
        /// LegalForm and SalesChannel are lists of enum values and stay null when absent.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "legalForm")]
        public IList<LegalFormType> LegalForm { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "salesChannel")]
        public IList<SalesChannelType> SalesChannel { get; set; }

    }
}
