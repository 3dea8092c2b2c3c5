using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Defines types of a service which can be activated/deactivated/modified.
    /// <para>
    /// Types are limited by:
    /// </para>
    /// <para>
    /// - NONE can be modified as MASTER or SLAVE (it is used in cases of dependency by validations and manage lifecycle, which might be chargeable or not). 
    /// </para>
    /// <para>
    /// •	MASTER can be modified/(de)activated only as MASTER. Yet, MASTER can have slave services. 
    /// Thus (de)activation of MASTER will result in (de)activation or modification of its slaves.
    /// </para>
    /// <para>
    /// • SLAVE is a slave service and can be modified/(de)activated by not slave but by ANY service or the end customer. 
    /// But still service modified as NONE type, can have slave services. 
    /// Thus (de)activation of NONE will result in (de)activation or modification of dependent slaves.
    /// </para>
    /// </summary>
    public class Scope
    {
        /// <summary>
        /// In Scope class Type of lifecycle operation which is allowed for activation of a service.
        /// </summary>
        [JsonProperty("activationScopes")]
        public IList<ScopeType> Activations { get; set; }


        /// <summary>
        /// In Scope class Type of lifecycle operation which is allowed for deactivation of a service.
        /// </summary>
        [JsonProperty("deactivationScopes")]
        public IList<ScopeType> Deactivations { get; set; }

        /// <summary>
        /// In Scope class Type of lifecycle operation which is allowed for modification of a service.
        /// </summary>
        [JsonProperty("modificationScopes")]
        public IList<ScopeType> Modifications { get; set; }
    }
}
