/*
 * Display model for one account service. It holds activation, expiration and cycle dates, each
 * with a default label from Wording, plus the last option value, a parameter list and an extra
 * string map keyed by parameter id.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Vases
{
    public class AccountVas
    {
        public DateTime? ActivationDate { get; set; }

        public string ActivationDateText { get; set; } = Wording.PAGE_VAS_INFO_ACTIVE_FROM;

        public DateTime? ExpirationDate { get; set; }

        public string ExpirationDateText { get; set; } = Wording.PAGE_VAS_INFO_ACTIVE_TO;

        public DateTime? CycleDate { get; set; }

        public string CycleDateText { get; set; } = Wording.PAGE_VAS_INFO_CYCLE_FROM;

        public string LastOptionValue { get; set; }

        public IList<ServiceParameter> Parameters { get; init; }

        /// <summary>
        /// Key - service parameter id, Value - some button
        /// </summary>
        /// <remarks>It needs for add button to parameters</remarks>
        public Dictionary<string, string> ExternalValues { get; set; } = new();

        public AccountVas()
        {
        }

        /// <summary>
        /// Copies only the activation date, the expiration date and the parameter list reference.
        /// CycleDate and LastOptionValue stay null, and the list is shared with the source rather
        /// than copied.
        /// </summary>
        public AccountVas(AccountService result)
        {
            ActivationDate = result.ActivationDate;
            ExpirationDate = result.ExpirationDate;
            Parameters = result.Parameters;
        }
    }
}
