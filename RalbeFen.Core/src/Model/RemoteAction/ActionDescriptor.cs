/*
 * JSON model of a remote action on top of BaseOfferConfig: its type, category, value, extra
 * parameters, identity flag, a slug name and an optional ghost configuration. ShallowCopy gives a
 * copy whose ghost config and ghost texts can be replaced or changed without touching the source.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Base;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction
{
    public class ActionDescriptor : BaseOfferConfig
    {
        [JsonProperty("ghostConfig")]
        public BaseGhostConfig? GhostConfig { get; set; }

        [JsonProperty("type")]
        public ActionType ActionType { set; get; }

        [JsonProperty("category")]
        public ActionCategory Category { set; get; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("additionalParams")]
        public IList<ActionParameter> AdditionalParameters { get; set; }

        [JsonProperty("isIdentityNeeded")]
        public bool IsIdentityNeeded { get; set; }

        [JsonProperty("nbaFilledGhostSlugName")]
        public string? NbaFilledGhostSlugName { get; set; }

        /// <summary>
        /// MemberwiseClone shares every reference field, so the ghost config is cloned again, and
        /// through BaseGhostConfig.ShallowCopy so are its texts; AdditionalParameters and other
        /// nested objects stay shared with the source.
        /// </summary>
        public ActionDescriptor ShallowCopy()
        {
            var shallowCopy = (ActionDescriptor) this.MemberwiseClone();
            shallowCopy.GhostConfig = this.GhostConfig?.ShallowCopy();
            return shallowCopy;
        }
    }
}
