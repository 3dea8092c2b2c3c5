/*
 * A group of packages with an id, a name, member bounds, and the VasPackage list read from
 * vasPackages.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class VasPackagesGroup
    {
        [JsonProperty(propertyName: "groupId")]
        public int GroupId { get; set; }

        [JsonProperty(propertyName: "groupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// The member bounds are plain ints read as given; when a field is absent it becomes 0.
        /// </summary>
        [JsonProperty(propertyName: "minMembers")]
        public int MinMembers { get; set; }

        [JsonProperty(propertyName: "maxMembers")]
        public int MaxMembers { get; set; }

        [JsonProperty(propertyName: "vasPackages")]
        public IList<VasPackage> Packages { get; set; }
    }
}
